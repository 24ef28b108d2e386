using System.Collections.Generic;

/// <summary>
/// Base of the battles that several players play together online: the players by id, and the id
/// of this client's player.
/// </summary>
public abstract class NMultiPlayerState : NBattleFieldState
{
    protected Dictionary<string, NMultiPlayer> m_pMultiPlayerDict = new Dictionary<string, NMultiPlayer>();
    protected string m_sPlayerID = string.Empty;

    public Dictionary<string, NMultiPlayer> MultiPlayerDict
    {
        get { return m_pMultiPlayerDict; }
    }

    public string PlayerID
    {
        get { return m_sPlayerID; }
    }
}
