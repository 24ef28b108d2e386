/*
 * Plays queued progress-bar animations on a slider. Play enqueues a target value with a number of
 * full fills and starts the _Tween coroutine if none is running. _Tween drains the queue, running
 * each step through _TweenOnce and waiting for it to finish. The two callbacks are shared by the
 * whole queue, so each Play call replaces the ones given earlier.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NEventSlider : MonoBehaviour 
{
    public UISlider m_slider;
    public float m_timeInterval;

    private Callback m_fullCallback;
    private Callback m_overCallback;

    private Queue<NValue> m_runQuene = new Queue<NValue>();

    private bool m_running;    // 是否正在处理
    private bool m_runOnce;    // 是否正在运作

    private class NValue
    {
        public float toValue;
        public int count;               // 进度满格次数
    }

    public float Value
    {
        get { return m_slider.value; }
        set { m_slider.value = value; }
    }

    /// <summary>
    /// Coroutines stop when the object is disabled, so both flags are reset here to let the next
    /// Play start a new _Tween. Entries left in the queue are then handled by that new coroutine.
    /// </summary>
    private void OnEnable()
    {
        m_running = false;
        m_runOnce = false;
    }

    public void Play(int count, float toValue, Callback fullCallback, 
        Callback overCallback)
    {
        NValue data = new NValue();
        data.count = count;
        data.toValue = toValue;
        m_overCallback = overCallback;
        m_fullCallback = fullCallback;
        m_runQuene.Enqueue(data);
        if (!m_running)
        {
            StartCoroutine(_Tween());
        }
        else
        {
            // The entry has still been queued, and the running coroutine picks it up.
            NDebug.LogError("has running ...");
        }
    }

    private IEnumerator _Tween()
    {
        m_running = true;
        while (true)
        {
            if (m_runOnce == false && m_runQuene.Count == 0)
            {
                break;
            }
            if (m_runOnce == false)
            {
                NValue data = m_runQuene.Peek();
                float fromValue = m_slider.value;
                if (fromValue >= 1)
                {
                    fromValue = 0;
                }

                // Example: with the slider at 0.3, Play(2, 0.5) tweens 0.3 to 1, then 0 to 1,
                // calling the full callback after each. It then tweens 0 to 0.5 and dequeues the
                // entry. A value already at 1 restarts from 0.
                if (data.count == 0)
                {
                    yield return StartCoroutine(_TweenOnce(fromValue, 
                        data.toValue));
                    m_runQuene.Dequeue();
                }
                else
                {
                    yield return StartCoroutine(_TweenOnce(fromValue, 1));
                    data.count--;
                    if (m_fullCallback != null)
                    {
                        m_fullCallback();
                    }
                }
            }
        }
        m_running = false;
        if (m_overCallback != null)
        {
            m_overCallback();
        }
        m_fullCallback = null;
        m_overCallback = null;
    }

    /// <summary>
    /// Moves linearly from fromValue to toValue over m_timeInterval seconds, then sets toValue
    /// exactly. With an interval of zero or less the loop is skipped and the value jumps straight
    /// to toValue.
    /// </summary>
    private IEnumerator _TweenOnce(float fromValue, float toValue)
    {
        m_runOnce = true;

        float time = 0;
        float valueLength = toValue - fromValue;

        while (time < m_timeInterval)
        {
            yield return null;
            float timeStep = Time.deltaTime;
            float value = fromValue + valueLength * (time / m_timeInterval);
            time += timeStep;
            m_slider.value = value;
        }
        m_slider.value = toValue;
        m_runOnce = false;
    }
}
