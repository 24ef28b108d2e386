using UnityEngine;

/// <summary>
/// A hero of the battle screen's team bar: portrait, quality frame, stars, the charge of its
/// special skill (heroOk shows once fully charged), the current-hero mark and, in multiplayer, the
/// name of the player who owns it in that player's colour.
/// </summary>
public class NPlayerItem : MonoBehaviour
{
    public UITexture m_icon;
    public UISprite m_quality;
    public GameObject[] m_stars;
    public GameObject m_current;
    public GameObject m_guide;
    public UISlider m_skillSlider;
    public UISprite heroOk;
    public UILabel m_nameLabel;
    public Color[] m_playerColors;

    public int CurrentItemIndex { get; set; }

    /// <summary>
    /// The index of the hero whose turn it is.
    /// </summary>
    public int CurrentHeroIndex { get; set; }

    /// <summary>
    /// The special skill's charge, 0 to 1.
    /// </summary>
    public float ChangeSkillCd
    {
        set
        {
            m_skillSlider.value = value;
            heroOk.gameObject.SetActive(value >= 1f);
        }
    }

    /// <summary>
    /// The special skill was used: its charge starts again.
    /// </summary>
    public void SyncSkill()
    {
        ChangeSkillCd = 0f;
    }

    public void SetCurrentState(bool isCurrent)
    {
        m_current.SetActive(isCurrent);
    }

    public void SetPlayerIcon(string resName, int starNum)
    {
        m_icon.mainTexture = NManagerGame.LoadHeroIcon(resName);
        for (int i = 0; i < m_stars.Length; i++)
        {
            m_stars[i].SetActive(i < starNum);
        }
    }

    public void SetQuality_Rect(int quality)
    {
        m_quality.spriteName = NManagerGame.QualityNameByInt(quality);
    }

    public void SetGuideState(bool state)
    {
        m_guide.SetActive(state);
    }

    public void SetLineNameColor(int playerIndex)
    {
        m_nameLabel.color = m_playerColors[playerIndex];
    }

    public void SetLineForName(string playerName)
    {
        m_nameLabel.gameObject.SetActive(true);
        m_nameLabel.text = playerName;
    }
}
