using UnityEngine;

/// <summary>
/// A boss skill icon on the boss panel: the icon and its cooldown label.
/// </summary>
public class NSkillItem : MonoBehaviour
{
    public UILabel skillCd;
    public UITexture skillItem;
}
