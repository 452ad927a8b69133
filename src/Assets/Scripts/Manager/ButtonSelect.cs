/*
 * Plays sound 6 through the assigned SoundManager whenever the pointer enters this object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonSelect : MonoBehaviour, IPointerEnterHandler
{
    public SoundManager soundManager;
    public void OnPointerEnter(PointerEventData ped)
    {
        soundManager.PlaySound(6, false);
    }
}
