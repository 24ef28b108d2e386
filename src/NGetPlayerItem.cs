using UnityEngine;

/// <summary>
/// A hero that can wear the shown equipment: portrait, quality frame and quality name.
/// </summary>
public class NGetPlayerItem : MonoBehaviour
{
    public UITexture m_icon;
    public UISprite m_quality;
    public UILabel m_name;

    public void SetIconSprite(string icon)
    {
        m_icon.mainTexture = NManagerGame.LoadHeroIcon(icon);
    }

    public void SetIconQuality(int quality)
    {
        m_quality.spriteName = NManagerGame.QualityNameByInt(quality);
    }

    public void SetPlayerItemName(int actorId, int quality)
    {
        m_name.text = NManagerGame.QualityNameText(quality, actorId);
    }
}
