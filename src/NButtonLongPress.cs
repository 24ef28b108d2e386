/*
 * Turns a held press into repeated clicks: while the button is held, Update sends OnClick to the
 * button each time more than triggerTimeDely seconds of real time have passed since the press or
 * the previous repeat.
 */
using UnityEngine;

[RequireComponent(typeof(UIButton))]
public class NButtonLongPress : MonoBehaviour
{
    public UIButtonColor button;
    public float triggerTimeDely = 0.2f;

    private bool m_isPress;
    private float m_lastPressTime;

    /// <summary>
    /// A press starts the repeats while the component is enabled; a release always ends them.
    /// </summary>
    private void OnPress(bool isPressed)
    {
        if ( enabled || !isPressed )
        {
            if (isPressed)
            {
                m_isPress = true;
                // Real time is used, so the repeat rate ignores Time.timeScale.
                m_lastPressTime = Time.realtimeSinceStartup;
            }
            else
            {
                m_isPress = false;
                m_lastPressTime = 0;
            }
        }
    }

    private void Update()
    {
        if ( m_isPress )
        {
            if ( Time.realtimeSinceStartup - m_lastPressTime > triggerTimeDely )
            {
                // Resetting the timestamp spaces repeats by the delay; with the default 0.2,
                // clicks come about every 0.2 s plus up to one frame.
                m_lastPressTime = Time.realtimeSinceStartup;

                // DontRequireReceiver means no error is raised when nothing handles OnClick.
                button.SendMessage( "OnClick", SendMessageOptions.DontRequireReceiver );
            }
        }
    }

}
