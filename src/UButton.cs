/*
 * Button that ignores a click or submit arriving within ClickCD seconds of the last accepted one.
 * Clicks and submits share one timestamp, so each can block the other. Example: with ClickCD 0.5,
 * an accepted click at 10.0 blocks one at 10.3, and since a rejected press does not update the
 * time, one at 10.6 goes through.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 自定义按钮, 需要区分单双击的可以重写
/// </summary>
[AddComponentMenu("UI/UButton")]
public class UButton : Button {
    // 两次点击时间少于该参数算一次有效点击 
    private float m_lastClickTime;
    public float ClickCD = 0.5f;

    public override void OnPointerClick(PointerEventData eventData)
    {
        // realtimeSinceStartup ignores Time.timeScale, so the debounce still works while the game
        // is paused.
        if (Time.realtimeSinceStartup - m_lastClickTime < ClickCD)
        {
            return;
        }
        m_lastClickTime = Time.realtimeSinceStartup;

        base.OnPointerClick(eventData);
    }

    public override void OnSubmit(BaseEventData eventData)
    {
        if (Time.realtimeSinceStartup - m_lastClickTime < ClickCD)
        {
            return;
        }
        m_lastClickTime = Time.realtimeSinceStartup;

        base.OnSubmit(eventData);
    }

}
