/*
 * Extends ScrollRect to detect a pull past a threshold while dragging and to trigger a refresh on
 * release. OnBeginDrag and OnEndDrag toggle a dragging flag that gates the per-frame check in
 * Update. The over-threshold flag carries state from Update to OnEndDrag.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 下拉刷新的ScrollRect: 拖动时rect下拉超过dropValue通过OnValue(true)通知, 回到以内时OnValue(false);
/// 超过时松手调用OnRefresh
/// </summary>
public class UScrollRect : ScrollRect
{
    public RectTransform rect;          //量下拉距离的节点, 不设时用content
    public float dropValue = 100;
    public Action<bool> OnValue;
    public Action OnRefresh;

    private bool m_dragging;
    private bool m_overDrop;

    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        m_dragging = true;
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        m_dragging = false;
        if (m_overDrop)
        {
            m_overDrop = false;
            if (OnRefresh != null)
                OnRefresh();
        }
    }

    void Update()
    {
        if (!m_dragging)
            return;
        RectTransform target = rect != null ? rect : content;
        // Example with dropValue 100: a y of -150 gives 150 > 100, so it counts as over. A y of
        // -100 gives false, because equality is not enough.
        bool over = -target.anchoredPosition.y > dropValue;
        if (over != m_overDrop)
        {
            m_overDrop = over;
            if (OnValue != null)
                OnValue(over);
        }
    }
}
