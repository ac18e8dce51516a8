/*
 * Routes Unity UI pointer, drag and selection events from an EventTrigger subclass to public
 * delegate fields, so callers attach handlers in code. Get returns the listener already on a
 * GameObject or adds one, and each override forwards its event data to the matching delegate only
 * when one is assigned.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventTriggerListener : EventTrigger 
{
	public delegate void BaseEventDelegate(BaseEventData eventData);
	public delegate void PointerEventDelegate(PointerEventData eventData);

	public PointerEventDelegate onClick;
	public PointerEventDelegate onDown;
	public PointerEventDelegate onEnter;
	public PointerEventDelegate onExit;
	public PointerEventDelegate onUp;
    public PointerEventDelegate onDrag;
    public PointerEventDelegate onBeginDrag;
    public PointerEventDelegate onEndDrag;


    public BaseEventDelegate onSelect;
    public BaseEventDelegate onUpdateSelect;

    /// <summary>
    /// Reusing an existing component keeps one listener per object; a handler set with = replaces
    /// any earlier one for that event.
    /// </summary>
    static public EventTriggerListener Get(GameObject obj)
	{
        EventTriggerListener listener = obj.GetComponent<EventTriggerListener>();
        if (listener == null)
            listener = obj.AddComponent<EventTriggerListener>();
        return listener;
	}

    public override void OnPointerClick(PointerEventData eventData)
    {
       // The base method is not called, so entries for this event in the inherited triggers list
       // do not run.
       if (onClick != null) onClick(eventData);
    }

    public override void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null) onDrag(eventData);
    }
    public override void OnBeginDrag(PointerEventData eventData)
    {
        if (onBeginDrag != null) onBeginDrag(eventData);
    }
    public override void OnEndDrag(PointerEventData eventData)
    {
        if (onEndDrag != null) onEndDrag(eventData);
    }
    public override void OnPointerDown(PointerEventData eventData)
	{
		if (onDown != null) onDown(eventData);
	}

	public override void OnPointerEnter(PointerEventData eventData)
	{
		if (onEnter != null) onEnter(eventData);
	}

	public override void OnPointerExit(PointerEventData eventData)
	{
		if (onExit != null) onExit(eventData);
	}

	public override void OnPointerUp(PointerEventData eventData)
	{
		if (onUp != null) onUp(eventData);
	}

    public override void OnSelect(BaseEventData eventData)
    {
        if (onSelect != null) onSelect(eventData);
    }

    /// <summary>
    /// Unity sends this every frame while the object stays selected.
    /// </summary>
    public override void OnUpdateSelected(BaseEventData eventData)
    {
        if (onUpdateSelect != null) onUpdateSelect(eventData);
    }
}
