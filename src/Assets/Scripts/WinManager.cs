/*
 * Handles end-screen buttons: Restart plays a sound, and both Restart and BackToMenu start a
 * coroutine that fires the FadeIn trigger, waits one second and then loads a scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;

public class WinManager : MonoBehaviour
{
    public SoundManager soundManager;
    public Animator Transition;
    public void Restart(string Difficulty)
    {

        //Play sound When clicked
        soundManager.PlaySound(3, false);

        StartCoroutine(RestartCoroutine(Difficulty));

    }
    /// <summary>
    /// The wait uses real time, so it still ends when Time.timeScale is zero.
    /// </summary>
    public IEnumerator RestartCoroutine(string Difficulty)
    {
        //Play using transition
        Transition.SetTrigger("FadeIn");

        //Wait for 1 secondes
        yield return new WaitForSecondsRealtime(1f);
        // Only the exact strings Easy, Medium and Hard pick a scene; any other value fades out but
        // loads nothing.
        if (Difficulty == "Easy")
        {
            SceneManager.LoadScene("GameEasy");
        }
        else if (Difficulty == "Medium")
        {
            SceneManager.LoadScene("GameMedium");
        }
        else if (Difficulty == "Hard")
        {
            SceneManager.LoadScene("GameHard");
        }
    }

    public void BackToMenu()
    {

        StartCoroutine(BackToMenuCoroutine());

    }
    public IEnumerator BackToMenuCoroutine()
    {
        //Play using transition
        Transition.SetTrigger("FadeIn");

        //Wait for 1 secondes
        yield return new WaitForSecondsRealtime(1f);
        SceneManager.LoadScene("Menu");
    }
}
