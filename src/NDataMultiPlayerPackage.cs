using System.Collections.Generic;

/// <summary>
/// Base of the room packages (multiplayer battle rooms on the game connection): it keeps the
/// pushes a room registered, so that leaving the room drops exactly those.
/// </summary>
public class NDataMultiPlayerPackage : NDataPackage
{
    private List<string> m_pushNames = new List<string>();

    protected void AddPush(string name, DelegatePushRPC handler)
    {
        NGlobal.MNet.RegisterPush(name, handler, NManagerNet.ENetType.Game);
        if (!m_pushNames.Contains(name))
        {
            m_pushNames.Add(name);
        }
    }

    public void UnRegisterPush()
    {
        foreach (string name in m_pushNames)
        {
            NGlobal.MNet.RemovePush(name, NManagerNet.ENetType.Game);
        }
        m_pushNames.Clear();
    }
}
