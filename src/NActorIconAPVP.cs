using UnityEngine;

/// <summary>
/// A hero icon of the multiplayer versus screens, with its team's marker.
/// </summary>
public class NActorIconAPVP : NActorIcon
{
    public UISprite m_teamPic;
}
