/*
 * Plays a clip from audios, chosen by index, as a one-shot on this object's AudioSource, which
 * Start looks up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SoundManager : MonoBehaviour
{
    public AudioClip[] audios;
    private AudioSource audioSource;
    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }
    public void PlaySound(int audioIndex, bool IsLooping)
    {
        audioSource.PlayOneShot(audios[audioIndex]);
    }


}
