/*
 * Shows a VIP level's text, looked up by language key 601 plus the level index passed in data.
 */
using UnityEngine;

public class NVIPTableCell : NTableCell2
{



    public NTreeRoot m_treeRoot;

    public UILabel m_contentLabel;

    public override void DrawCell(int index, object data)
    {
         int vipLevelIndex = System.Convert.ToInt32(data);

        m_contentLabel.text = NManagerLanguage.TextByKeyAndValue(601+vipLevelIndex);

    }
}
