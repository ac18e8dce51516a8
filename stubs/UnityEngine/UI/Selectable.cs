// Stand-in of Unity's engine (UnityEngine.UI.dll): the controls, keeping their values and raising
// their events as Unity does when they change or are clicked. ScrollRect moves its content with a
// drag.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        /// <summary>
        /// Only IsActive is checked here, while Unity's Button must also be interactable, and its
        /// OnPointerClick reacts only to the left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { if (IsActive()) onClick.Invoke(); }
        public virtual void OnSubmit(BaseEventData eventData) { if (IsActive()) onClick.Invoke(); }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }

        bool m_IsOn;
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }

        public virtual void OnPointerClick(PointerEventData eventData) { if (IsActive()) isOn = !isOn; }
    }

    public class ToggleGroup : UIBehaviour
    {
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        float m_Value;
        /// <summary>
        /// The range is fixed at 0 to 1 here with no minValue or maxValue, while Unity lets both be
        /// set.
        /// </summary>
        float m_MinValue = 0f;
        float m_MaxValue = 1f;
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        public float value
        {
            get { return m_Value; }
            set
            {
                value = Mathf.Clamp(value, m_MinValue, m_MaxValue);
                if (m_Value == value) return;
                m_Value = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }

    public class Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int> { }
        public class OptionData { }
    }

    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        Vector2 m_PointerStart;
        Vector2 m_ContentStart;
        bool m_Dragging;

        public RectTransform content { get; set; }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (!IsActive() || content == null) return;
            m_PointerStart = eventData.position;
            m_ContentStart = content.anchoredPosition;
            m_Dragging = true;
        }

        // The content follows the pointer.
        public virtual void OnDrag(PointerEventData eventData)
        {
            // The content moves freely here, with no bounds, elasticity or inertia as Unity's
            // ScrollRect applies.
            if (m_Dragging) content.anchoredPosition = m_ContentStart + (eventData.position - m_PointerStart);
        }

        public virtual void OnEndDrag(PointerEventData eventData) { m_Dragging = false; }
    }
}
