/*
 * Turns presses into click or long-press events for a Lua widget. Holding longer than m_timeDely
 * sends a start event, then a repeat event every m_timeDely seconds. Release sends the end event,
 * and a click after a long press is suppressed.
 */
using UnityEngine;
public class NGestureLongPress : MonoBehaviour 
{
    public const string GESTURE_LONG_START = "OnGestureLongStart";
    public const string GESTURE_LONG = "OnGestureLong";
    public const string GESTURE_LONG_END = "OnGestureLongEnd";
    public const string GESTURE_CLICK = "OnGestureClick";

    public NLuaWidgetBase m_gesture;
    /// <summary>
    /// Measured in real time, so the time scale does not affect it.
    /// </summary>
    public float m_timeDely = 0.2f;

    private bool m_isPress = false;
    private float m_lastPressTime = 0.0f;
    private bool m_gestureLong = false;
 
    void OnPress(bool pressed)
    {
        if (this.enabled)
        {
            m_isPress = pressed;
            if (m_isPress)
            {
                m_lastPressTime = Time.realtimeSinceStartup;
                m_gestureLong = false;
            }
            else
            {
                m_lastPressTime = 0.0f;
                if (m_gestureLong)
                {
                    m_gesture.Event(GESTURE_LONG_END);
                }
            }
        }
    }
    void OnClick()
    {
        if (!m_gestureLong)
        { 
            m_gesture.Event(GESTURE_CLICK);
        }
    }
    void Update () 
    {
        // With a delay of 0.2, a press at 1.0 sends start and long near 1.2, then long again near
        // 1.4.
        if (m_isPress && Time.realtimeSinceStartup - m_lastPressTime > m_timeDely)
        {
            // Moving the mark forward is what spaces the repeat events by the delay.
            m_lastPressTime = Time.realtimeSinceStartup;
            if (!m_gestureLong)
            {
                m_gesture.Event(GESTURE_LONG_START);
            }
            m_gestureLong = true;
            m_gesture.Event(GESTURE_LONG);
        }
    }
}
