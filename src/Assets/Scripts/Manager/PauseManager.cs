using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class PauseManager : MonoBehaviour
{
    /// <summary>
    /// This must start Off with PauseUi hidden; otherwise the first Esc press resumes instead of
    /// pausing.
    /// </summary>
    public Settings PauseSettings = Settings.Off;
    public GameObject PauseUi;

    public AudioSource Music;
    public AudioSource Sfx;
    public TextMeshProUGUI MusicText;
    public TextMeshProUGUI SfxText;
    public Sprite On;
    public Sprite Off;
    public Image MusicSr;
    public Image SfxSr;

    /// <summary>
    /// These must match the starting volume and sprite of each source. A value other than On or Off
    /// makes the toggle do nothing.
    /// </summary>
    public Settings MusicSettings;
    public Settings SfxSettings;

    public SoundManager soundManager;
    public Animator Transition;

    // Pause Function untuk Keyboard Esc
    private void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            if(PauseSettings == Settings.Off)
            {
                Pause();
            }

            else if(PauseSettings == Settings.On)
            {
                Resume();
            }
        }
    }

    // Function Pause 
    public void Pause()
    {
        // timeScale 0 freezes scaled-time waits such as the box reveal. Realtime waits keep
        // running.
        Time.timeScale = 0f;
        PauseUi.SetActive(true);
        PauseSettings = Settings.On;
        soundManager.PlaySound(3, false); // Play the button press sound.
    }

    // Function Resume
    public void Resume()
    {
        Time.timeScale = 1f;
        PauseUi.SetActive(false);
        PauseSettings = Settings.Off;
        soundManager.PlaySound(3, false); // Play the button press sound.
    }

    // Function Kembali ke Main Menu
    public void BackToMenu()
    {
        // timeScale is global and carries over to the next scene, so it is reset before the Menu
        // loads.
        Time.timeScale = 1f;
        StartCoroutine(BackToMenuCoroutine());

        soundManager.PlaySound(3, false); // Play the button press sound.
    }

    // BackToMenu Coroutine
    public IEnumerator BackToMenuCoroutine()
    {
        Transition.SetTrigger("FadeIn");
        yield return new WaitForSecondsRealtime(1f);
        SceneManager.LoadScene("Menu");
    }

    // Function Pengaturan Music
    public void OnOrOffMusic()
    {
        soundManager.PlaySound(3, false); // Play the button press sound.

        // Menurunkan Volume Music hingga 0
        if(MusicSettings == Settings.On)
        {
            MusicSr.sprite = Off;
            MusicText.text = "Off";
            // The toggle switches only between 0 and 1, so any other volume set on the source is
            // lost after one round trip.
            Music.volume = 0f;
            MusicSettings = Settings.Off;
        }

        // Menaikan Volume Music hingga 1
        else if(MusicSettings == Settings.Off)
        {
            MusicSr.sprite = On;
            MusicText.text = "On";
            Music.volume = 1f;
            MusicSettings = Settings.On;
        }
    }

    // Function Pengaturan Sfx
    public void OnOrOffSfx()
    {
        soundManager.PlaySound(3, false); // Play the button press sound.

        // Menurunkan Volume Sfx hingga 0
        if(SfxSettings == Settings.On)
        {
            SfxText.text = "Off";
            SfxSr.sprite = Off;
            Sfx.volume = 0f;
            SfxSettings = Settings.Off;  
        }

        // Menaikan Volume Sfx hingga 1
        else if(SfxSettings == Settings.Off)
        {
            SfxText.text = "On";
            SfxSr.sprite = On;
            Sfx.volume = 1f;
            SfxSettings = Settings.On;  
        }
    }
}
