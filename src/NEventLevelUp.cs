using com.norbelio.common.proto.client;

/// <summary>
/// Notices that the player's level rose and shows the level-up panel in the lobby at the next
/// point that allows it (the return from a battle). Event is called whenever player data
/// arrives; the level first seen after Init is the baseline.
/// </summary>
public static class NEventLevelUp
{
    private static int s_level = -1;
    private static bool s_levelUp = false;

    public static void Initialize()
    {
        Init();
    }

    /// <summary>
    /// Forgets the baseline, at each start of a game session.
    /// </summary>
    public static void Init()
    {
        s_level = -1;
        s_levelUp = false;
    }

    public static void Event()
    {
        PlayerInfo info = NGlobal.MGame != null ? NGlobal.MGame.playerInfo : null;
        if (info == null)
        {
            return;
        }
        if (s_level != -1 && info.Level > s_level)
        {
            s_levelUp = true;
        }
        if (info.Level > s_level)
        {
            s_level = info.Level;
        }
    }

    /// <summary>
    /// Opens the level-up panel once for a rise noticed since it was last shown.
    /// </summary>
    public static void TriggerLevelUp()
    {
        Event();
        if (!s_levelUp || NContainerLobby.Instance == null)
        {
            return;
        }
        s_levelUp = false;
        NContainerLobby.Instance.OverLayerView(NAgreement.nUIPlayerLevelUp, null);
    }
}
