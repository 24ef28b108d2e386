/*
 * Fades a widget's alpha linearly from m_fromAlphaValue to m_toAlphaValue over m_timeInterval
 * seconds on each tree event, restarting any fade already running.
 */
using System.Collections;
using UnityEngine;

public class NEventAlpha : NTreeLeaf
{
    public UIWidget m_eventObject;
    public float m_fromAlphaValue;
    public float m_toAlphaValue = 1f;
    public float m_timeInterval = 1f;

    public NEventAlpha()
    {

    }

    protected override void TreeData(string eventKey, object data)
    {
        StopAllCoroutines();
        StartCoroutine(CrontabAlpha());
    }

    private IEnumerator CrontabAlpha()
    {
        float timeValue = 0;
        while (timeValue < m_timeInterval)
        {
            // Going from 0 to 1 over 1 s, alpha is 0.25 at 0.25 s; the assignment after the loop
            // lands exactly on the target.
            float value = m_fromAlphaValue + ((m_toAlphaValue - m_fromAlphaValue) / m_timeInterval) * timeValue;
            m_eventObject.alpha = value;
            timeValue += Time.deltaTime;
            yield return null;
        }
        m_eventObject.alpha = m_toAlphaValue;
    }
}
