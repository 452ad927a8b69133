using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuManager : MonoBehaviour
{
    public Animator anim;
    public Animator Transition;
    /// <summary>
    /// Used only by the back buttons to respawn presents on the menu.
    /// </summary>
    public PresentSpawner presentSpawner;
    public SoundManager soundManager;

    // Function untuk Button About
    public void About()
    {
        anim.SetTrigger("About");
        soundManager.PlaySound(1, false); // Play the button press sound.
    }

    // Function untuk Button Play
    public void PlayDifficulty(string difficulties)
    {
        // Play the button press sound
        soundManager.PlaySound(1, false);

        // Load Scene berdasarkan parameter string difficulties
        StartCoroutine(Play(difficulties));
    }

    // Play Coroutine
    public IEnumerator Play(string difficulties)
    {
        // Based off "Easy Difficulty" string input
        if(difficulties == "Easy")
        {
            // Matching is exact and case-sensitive. Any string other than these three ends the
            // coroutine with no fade or load, though the click sound has already played.
            Transition.SetTrigger("FadeIn");
            // Realtime wait, so the fade-out still leads to a load when timeScale is 0.
            yield return new WaitForSecondsRealtime(1f);
            SceneManager.LoadScene("GameEasy");
        }
        // Based off "Medium Difficulty" string input
        else if(difficulties == "Medium")
        {
            Transition.SetTrigger("FadeIn");
            yield return new WaitForSecondsRealtime(1f);
            SceneManager.LoadScene("GameMedium");
        }
        // Based off "Hard Difficulty" string input
        else if(difficulties == "Hard")
        {
            Transition.SetTrigger("FadeIn");
            yield return new WaitForSecondsRealtime(1f);
            SceneManager.LoadScene("GameHard");
        }
    }

    // Function untuk Button MenuAbout
    public void BackToMenuAbout()
    {
        anim.SetTrigger("MenuAbout");
        // Each back press starts its own coroutine, so repeated presses spawn presents repeatedly.
        StartCoroutine(SpawnPresents());
        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Function untuk Button MenuPlay
    public void BackToMenuPlay()
    {
        anim.SetTrigger("MenuPlay");
        StartCoroutine(SpawnPresents());
        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Function untuk Button Play
    public void Play()
    {
        anim.SetTrigger("Play");
        soundManager.PlaySound(1, false); // Play the button press sound.
    }

    // Fungsi Quit Game
    public void Exit()
    {
        // Quit Message di Console
        print("Exited Game");
        // Application.Quit is ignored in the Editor, so the print is the only visible effect
        // there.
        soundManager.PlaySound(1, false); // Play the button press sound.

        // Keluar dari Game
        Application.Quit();
    }

    // SpawnPresent Coroutine
    public IEnumerator SpawnPresents()
    {
        // Presents appear two seconds after the back animation starts, whatever the timeScale.
        yield return new WaitForSecondsRealtime(2f);
        presentSpawner.SpawnPresents();
    }
}
