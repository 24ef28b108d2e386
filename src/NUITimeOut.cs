/*
 * Shows a view that closes on click or after m_timeShow seconds. Each close runs the stored
 * callback and then hides the view; reopening stops the earlier timer.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class NUITimeOut : NViewBase
{
    Callback m_callback;
    public float m_timeShow = 2.0f;

    void OnClick()
    {
        NDebug.Log("UITimeOut onclick ...");

        Close();
    }
    public void Open(Callback callback)
    {
        gameObject.SetActive(true);

        m_callback = callback;

        StopAllCoroutines();
        StartCoroutine(CrontabTimer());
    }
    IEnumerator CrontabTimer()
    {
        yield return new WaitForSeconds(m_timeShow);

        Close();
    }
    void Close()
    {
        // Open must run before any close, because the callback stored there is called first.
        m_callback();
        gameObject.SetActive(false);
    }
}
