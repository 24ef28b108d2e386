/*
 * Runs one configured delegate when pressed down and another on click; either may be null.
 */
using UnityEngine;
public class NIntroClick : MonoBehaviour
{
    public EventDelegate m_pressEvent;
	public EventDelegate m_clickEvent;
    void OnClick()
    {
        if (m_clickEvent != null)
        {
            m_clickEvent.Execute();
        }
    }
    void OnPress(bool pressed)
    {
        if (pressed && m_pressEvent != null)
        {
            m_pressEvent.Execute();
        }
    }
}
