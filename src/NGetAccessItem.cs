using UnityEngine;

/// <summary>
/// A place the shown item drops: its name and, for a level, the level's icon and boss quality.
/// </summary>
public class NGetAccessItem : MonoBehaviour
{
    public UILabel m_name;
    public UITexture m_levelIcon;
    public UISprite m_bossQuality;

    public void SetAccessName(string accessName)
    {
        m_name.text = accessName;
    }

    public void SetLevlIcon(string levelRes, bool show)
    {
        m_levelIcon.gameObject.SetActive(show);
        if (show)
        {
            m_levelIcon.mainTexture = NManagerGame.LoadLevelIcon(levelRes);
        }
    }

    public void SetBossQuality(int quality, bool show)
    {
        m_bossQuality.gameObject.SetActive(show);
        if (show)
        {
            m_bossQuality.spriteName = NManagerGame.LittleQualityNameByInt(quality);
        }
    }
}
