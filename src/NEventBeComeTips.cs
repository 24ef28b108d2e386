using UnityEngine;

/// <summary>
/// The tips of a level of the become list: its name, description and recommended fighting power,
/// beside the row it was opened from (m_rowOffset further for each row). Its key closes it.
/// </summary>
public class NEventBeComeTips : NTreeLeaf
{
    public UILabel m_nameLabel;
    public UILabel m_descLabel;
    public UILabel m_powerLabel;
    public Vector3 m_firstPosition;
    public Vector3 m_rowOffset;

    protected override void TreeData(string eventKey, object data)
    {
        gameObject.SetActive(false);
    }

    public void SetBecomeTips(int levelId, int index)
    {
        NMapInfo mapInfo = NGlobal.MapInfoList[levelId];
        m_nameLabel.text = mapInfo.Name;
        m_descLabel.text = mapInfo.Description;
        m_powerLabel.text = mapInfo.Recommemd_fight_num.ToString();
        transform.localPosition = m_firstPosition + m_rowOffset * index;
    }
}
