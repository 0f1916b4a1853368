// Stand-in for the Unity members the script uses: plays nothing, prints what it is asked.
using System;
using System.Linq;

namespace UnityEngine;

public class Object
{
    public string name;
    public static void DontDestroyOnLoad(Object target) => Console.WriteLine($"keep {target.name} across scenes");
    public static void Destroy(Object target) => Console.WriteLine($"destroy {target.name}");
}

public class GameObject : Object { public Object[] components = []; }

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    /// <summary>
    /// Throws when no component of type T exists, whereas Unity's GetComponent returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
}

public class AudioClip : Object;

public class AudioSource : Object
{
    public float volume = 1;
    public void Play() => Console.WriteLine($"play music at volume {volume}");
    public void PlayOneShot(AudioClip clip) => Console.WriteLine($"play {clip.name} once at volume {volume}");
}

public static class Application { public static string loadedLevelName; }
