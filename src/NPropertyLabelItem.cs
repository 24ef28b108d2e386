using UnityEngine;

/// <summary>
/// One stat row of an item's details: the stat's name and what the item adds ("+12").
/// </summary>
public class NPropertyLabelItem : MonoBehaviour
{
    public UILabel m_nameLabel;
    public UILabel m_valueLabel;

    public void SetProperyName(string propertyName)
    {
        m_nameLabel.text = propertyName;
    }

    public void SetAddValue(int addValue)
    {
        m_valueLabel.text = string.Format("+{0}", addValue);
    }
}
