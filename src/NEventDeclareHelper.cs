using System.Collections.Generic;

/// <summary>
/// Declares which happenings of the UI are also events of the game's event system
/// (NGlobal.MEventSystem): a broadcast of a declared key, or the return to the home page, triggers
/// the declared system and event with the broadcast value.
/// </summary>
public static class NEventDeclareHelper
{
    private static readonly Dictionary<string, string[]> s_events = new Dictionary<string, string[]>();

    /// <summary>
    /// Declared anew each time the data packages are made, after the event system was cleaned.
    /// </summary>
    public static void DeclareEvents()
    {
        s_events.Clear();
        Declare(NAgreement.kEventStuffChange, NAgreement.SystemStuff, NAgreement.EventStuffChanged);
        Declare(NAgreement.kEventDataUpdateCard, NAgreement.SystemCard, NAgreement.EventCardInfoChanged);
        Declare(NViewContainerBase.HomePageName, NAgreement.SystemLobby, NAgreement.EventBackToHomePage);
    }

    private static void Declare(string key, string systemKey, string eventKey)
    {
        s_events[key] = new string[] { systemKey, eventKey };
    }

    internal static void Raise(string key, object data)
    {
        string[] declared;
        if (NGlobal.MEventSystem != null && s_events.TryGetValue(key, out declared))
        {
            NGlobal.MEventSystem.TriggerEvents(declared[0], declared[1], data);
        }
    }
}
