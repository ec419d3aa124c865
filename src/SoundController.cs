/*
 * Keeps the music and sound-effect preferences in PlayerPrefs under "music" and "sound" and
 * applies them. On Awake it seeds both to on for a first run, syncs the menu toggles and starts or
 * stops every music source; the toggle handlers write changes back. GunStore_manage checks the
 * "sound" key before playing its clicks.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundController : MonoBehaviour {

    public Toggle music;
    public AudioSource[] Musix;
    public Toggle sound;

    void Awake()
    {

        // GetInt returns 0 for a missing key, so the _first flags detect a first run and default
        // both settings to on only once.
        if (PlayerPrefs.GetInt("music_first") == 0)
        {
            PlayerPrefs.SetInt("music", 1);
            PlayerPrefs.SetInt("music_first", 1);
        }
        if (PlayerPrefs.GetInt("sound_first") == 0)
        {
            PlayerPrefs.SetInt("sound", 1);
            PlayerPrefs.SetInt("sound_first", 1);
        }

        CheckSoundToggle();


        if (PlayerPrefs.GetInt("music") == 1)
        {

            // The toggles are touched only in the scene at build index 0; in other scenes only the
            // music sources change.
            if (Application.loadedLevel == 0)
            {

                music.isOn = true;
            }
            for (int i = 0; i < Musix.Length; i++)
            {
                Musix[i].Play();
            }

        }
        else
        {
            if (Application.loadedLevel == 0)
            {
                music.isOn = false;
            }
            for (int i = 0; i < Musix.Length; i++)
            {
                Musix[i].Stop();
            }

        }
    }

    void CheckSoundToggle()
    {
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            if (Application.loadedLevel == 0)
            {
                sound.isOn = true;
            }

        }
        else
        {
            if (Application.loadedLevel == 0)
            {
                sound.isOn = false;
            }
        }
    }

    /// <summary>
    /// Turning music off pauses the sources here, whereas Awake stops them when the saved setting
    /// is off.
    /// </summary>
    public void ToggleMusic()
    {
        if (music.isOn)
        {
            PlayerPrefs.SetInt("music", 1);
            for (int i = 0; i < Musix.Length; i++)
            {
                Musix[i].Play();
            }

        }
        else
        {
            PlayerPrefs.SetInt("music", 0);
            for (int i = 0; i < Musix.Length; i++)
            {
                Musix[i].Pause();
            }
        }
    }
   
    /// <summary>
    /// Only stores the flag; click handlers read it on every click, so the change applies to the
    /// next sound played.
    /// </summary>
    public void ToggleSound()
    {
        if (sound.isOn)
        {
            PlayerPrefs.SetInt("sound", 1);

        }
        else
        {
            PlayerPrefs.SetInt("sound", 0);
        }
    }
}
