/*
 * Fires the "OpenBox" trigger on whichever Animator the caller passes in.
 */
using UnityEngine;

public class AnimationManager : MonoBehaviour
{
    public void PlayAnimation(Animator anim)
    {
        anim.SetTrigger("OpenBox");
    }
}
