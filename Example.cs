// Does Unity's part.
using System.Reflection;
using UnityEngine;

// Runs the SoundManager script outside Unity by sending it the engine's messages in order: Awake
// in the splash scene, a second Awake from another object in a later scene, then level loads mixed
// with its public sound calls.
var music = new AudioSource();
Application.loadedLevelName = "SplashScene";
Send(new SoundManager { gameObject = new GameObject { name = "manager", components = [music] }, BgSound = music,
    ButtonClickedSound = new AudioClip { name = "click" }, LevelCOmpleteSound = new AudioClip { name = "complete" },
    LevelFailSound = new AudioClip { name = "fail" } }, "Awake");
Application.loadedLevelName = "Level";
Send(new SoundManager { gameObject = new GameObject { name = "copy" } }, "Awake");
var sound = SoundManager.instance;
Send(sound, "OnLevelWasLoaded", 3);
sound.OnButtonPressedSound();
sound.OnLevelComplete();
Send(sound, "OnLevelWasLoaded", 2);
sound.OnLevelFail();

// Calls a private instance method by name, the way Unity delivers messages; an unknown name makes
// GetMethod return null, so Invoke then throws.
void Send(SoundManager manager, string message, params object[] arguments) =>
    typeof(SoundManager).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, arguments);
