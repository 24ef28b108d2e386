using System.Collections.Generic;

/// <summary>
/// Events named by a system and an event key (the keys of NAgreement): listeners added for a
/// pair are called, in the order added, with the arguments each trigger passes.
/// </summary>
public class NEventSystem
{
    private Dictionary<string, Dictionary<string, List<Callback<object[]>>>> m_systems =
        new Dictionary<string, Dictionary<string, List<Callback<object[]>>>>();

    public void AddListener(string systemKey, string eventKey, Callback<object[]> listener)
    {
        Dictionary<string, List<Callback<object[]>>> events;
        if (!m_systems.TryGetValue(systemKey, out events))
        {
            events = new Dictionary<string, List<Callback<object[]>>>();
            m_systems.Add(systemKey, events);
        }
        List<Callback<object[]>> listeners;
        if (!events.TryGetValue(eventKey, out listeners))
        {
            listeners = new List<Callback<object[]>>();
            events.Add(eventKey, listeners);
        }
        listeners.Add(listener);
    }

    public void TriggerEvents(string systemKey, string eventKey, params object[] args)
    {
        Dictionary<string, List<Callback<object[]>>> events;
        List<Callback<object[]>> listeners;
        if (m_systems.TryGetValue(systemKey, out events) && events.TryGetValue(eventKey, out listeners))
        {
            // A copy, so a listener may add listeners while the event runs.
            foreach (Callback<object[]> listener in listeners.ToArray())
            {
                listener(args);
            }
        }
    }

    /// <summary>
    /// Drops every listener, before the data packages are made anew.
    /// </summary>
    public void CleanEvents()
    {
        m_systems.Clear();
    }
}
