using UnityEngine;

/// <summary>
/// An item the shown one is made into: icon, quality frame and name.
/// </summary>
public class NGetEquipmentItem : MonoBehaviour
{
    public UITexture m_icon;
    public UISprite m_quality;
    public UILabel m_name;

    public void SetEquipmentItemName(string itemName)
    {
        m_name.text = itemName;
    }

    public void SetIconQuality(int quality)
    {
        m_quality.spriteName = NManagerGame.QualityNameByInt(quality);
    }

    public void SetIconSprite(string icon)
    {
        m_icon.mainTexture = NManagerGame.LoadStuffIcon(icon);
    }
}
