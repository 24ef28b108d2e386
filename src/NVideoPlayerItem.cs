using UnityEngine;

/// <summary>
/// One side's player card of a replayed battle: name, head icon with its frame, and level.
/// </summary>
public class NVideoPlayerItem : MonoBehaviour
{
    public UILabel m_nameLabel;
    public PlayerHeadIcon m_headIcon;

    public void Init(string playerName, string frameName, string iconName, int level)
    {
        m_nameLabel.text = playerName;
        m_headIcon.SetPlayerHeadIcon(iconName, frameName, level);
    }
}
