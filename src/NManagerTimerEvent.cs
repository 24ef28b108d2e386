using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Timers on the server clock: each listener fires when the server time reaches its time, then
/// again every interval seconds. The worker checks them once a second while the lobby runs it.
/// </summary>
public class NManagerTimerEvent : MonoBehaviour
{
    private class TimerEvent
    {
        public long NextTime;
        public long Interval;
        public Callback<string> Listener;
    }

    private Dictionary<string, TimerEvent> m_events = new Dictionary<string, TimerEvent>();
    private Coroutine m_worker;

    public static void Initialize()
    {
        GameObject go = new GameObject("TimerEventMgr");
        go.AddComponent<NManagerTimerEvent>();
        DontDestroyOnLoad(go);
    }

    void Awake()
    {
        NGlobal.MTimerEvent = this;
    }

    /// <summary>
    /// Sets the listener under eventId, replacing one set before: it fires at the server time
    /// time, then every interval seconds.
    /// </summary>
    public void AddEventListener(string eventId, int time, int interval, Callback<string> listener)
    {
        TimerEvent timerEvent = new TimerEvent();
        timerEvent.NextTime = time;
        timerEvent.Interval = interval;
        timerEvent.Listener = listener;
        m_events[eventId] = timerEvent;
    }

    public void StartWorker()
    {
        EndWorker();
        m_worker = StartCoroutine(Work());
    }

    public void EndWorker()
    {
        if (m_worker != null)
        {
            StopCoroutine(m_worker);
            m_worker = null;
        }
    }

    private IEnumerator Work()
    {
        while (true)
        {
            CheckEvents(NGlobal.MGame.ServerTime());
            yield return new WaitForSeconds(1f);
        }
    }

    private void CheckEvents(int now)
    {
        if (now < 0)
        {
            return;
        }
        List<string> due = new List<string>();
        foreach (KeyValuePair<string, TimerEvent> pair in m_events)
        {
            if (pair.Value.NextTime <= now)
            {
                due.Add(pair.Key);
            }
        }
        foreach (string eventId in due)
        {
            TimerEvent timerEvent = m_events[eventId];
            timerEvent.NextTime += timerEvent.Interval;
            timerEvent.Listener(eventId);
        }
    }
}
