using UnityEngine;

/// <summary>
/// A battle hero's skills (by actor id) in the skill tips: icon and name of each skill kind, in
/// ESkillType order; a kind the hero lacks is hidden.
/// </summary>
public class NEventSkillContainer2 : NTreeLeaf
{
    public UITexture[] m_icons;
    public UILabel[] m_names;

    protected override void TreeData(string eventKey, object data)
    {
        Event(System.Convert.ToInt32(data));
    }

    public void Event(int heroId)
    {
        NHeroInfo heroInfo = NGlobal.HeroInfoList[heroId];
        for (int i = 0; i < m_icons.Length; i++)
        {
            NSkillInfo skillInfo = i < (int)ESkillType.Count ? NGlobal.SkillInfoList[heroInfo.SkillIdByType((ESkillType)i)] : null;
            m_icons[i].gameObject.SetActive(skillInfo != null);
            m_names[i].gameObject.SetActive(skillInfo != null);
            if (skillInfo != null)
            {
                m_icons[i].mainTexture = NManagerGame.LoadSkillIcon(skillInfo.UI);
                m_names[i].text = NManagerLanguage.TextByKeyAndValue(skillInfo.NameID);
            }
        }
    }
}
