/*
 * Keeps one audio object alive across scene loads, starts the background music on the splash
 * scene, lowers it for scenes past index 2, and plays one-shot clips for button, win and fail
 * events.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager instance = null;   


   public AudioSource BgSound;
   public AudioClip ButtonClickedSound;
    public AudioClip LevelCOmpleteSound;
    public AudioClip LevelFailSound;


    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
        if(Application.loadedLevelName=="SplashScene")
        {
             BgSound.Play();
        }
       
    }

    void OnLevelWasLoaded(int level)
    {

        // Scene indices 0 to 2 play the music at full volume, while index 3 or higher drops it to
        // 0.15.
        if (level > 2)
        {
            BgSound.volume = 0.15f;
        }
        else
        {
            BgSound.volume = 1;
        }
    }

    public void OnButtonPressedSound()
    {
        // PlayOneShot layers the clip over whatever this AudioSource is already playing, so rapid
        // presses overlap rather than cut each other off.
        GetComponent<AudioSource>().PlayOneShot(ButtonClickedSound);
    }

    public void OnLevelComplete()
    {
        GetComponent<AudioSource>().PlayOneShot(LevelCOmpleteSound);
    }

    public void OnLevelFail()
    {
        GetComponent<AudioSource>().PlayOneShot(LevelFailSound);
    }


}
