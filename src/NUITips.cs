/*
 * Shows a short tip that hides itself. Setting Text restarts the animation and the timer, so a new
 * tip stays up for the full m_timeShow (1.5 s by default) instead of ending on an older timer.
 */
using System.Collections;


using UnityEngine;

public class NUITips : NViewBase {
    public NEventSpriteTextAdaptive m_adaptive;
    public Animation m_animation;
    public float m_timeShow = 1.50f;

    public string Text {
        set {
            StopAllCoroutines();
            gameObject.SetActive(true);
            m_adaptive.Text(value);
            m_animation.Stop();
            m_animation.Play();
            StartCoroutine(CrontabTimer());
        }
    }

    private IEnumerator CrontabTimer() {
        yield return new WaitForSeconds(m_timeShow);
        gameObject.SetActive(false);
    }
}
