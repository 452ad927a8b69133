/*
 * Waits CutsceneWait seconds, then fades and loads the Menu scene; SkipIntro takes the same
 * fade-and-load path straight away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CutsceneManager : MonoBehaviour
{
    public float CutsceneWait = 22.5f;
    public Animator Transition;

    // Mulai Cutscene
    void Start()
    {
        StartCoroutine(Cutscene());
    }

    // Cutscene Coroutine
    public IEnumerator Cutscene()
    {
        // Realtime waits ignore Time.timeScale, so the cutscene length holds even at a time scale
        // of 0.
        yield return new WaitForSecondsRealtime(CutsceneWait);
        Transition.SetTrigger("FadeIn");
        // The one-second pause lets the FadeIn animation run before LoadScene replaces the scene.
        yield return new WaitForSecondsRealtime(1f);
        SceneManager.LoadScene("Menu");
    }

    // Skip Cutscene dan masuk ke Main Menu
    public void SkipIntro()
    {
        StartCoroutine(SkipIntroCoroutine());
    }

    // SkipIntro Coroutine
    public IEnumerator SkipIntroCoroutine()
    {
        Transition.SetTrigger("FadeIn");
        yield return new WaitForSecondsRealtime(1f);
        SceneManager.LoadScene("Menu");
    }
}
