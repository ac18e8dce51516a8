/*
 * Plays the configured sound once at full volume whenever the pointer clicks this object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[AddComponentMenu("UI/Sound/Play Sound On Click")]
public class UIButtonSound : MonoBehaviour, IPointerClickHandler
{
    public string soundName = "Music/sfx_ui_button_in";

    public void OnPointerClick(PointerEventData eventData)
    {
        AudioManager.Instance.PlayOneShot(soundName, 1.0f);
    }

}
