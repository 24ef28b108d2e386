using UnityEngine;

/// <summary>
/// A skill row of the card screen: the skill's level, the level shown, and the gold icon of its
/// upgrade cost.
/// </summary>
public class NSkillInfoItem : MonoBehaviour
{
    public int SkillLevel;
    public int SkillUILevel;
    public GameObject m_goldIcon;
}
