/*
 * Shows one reward in a table from a "type,id,count" string and labels it with the text returned
 * by the common object. It keeps the type and id so that OpenTips can push them to the tree root
 * as an item-tip request.
 */
using System;
using UnityEngine;

using com.norbelio.common.proto.client;

public class NAwardsTabelCell : NTableCell2
{
    public NTreeRoot m_treeRoot;
    public NCommonObject m_commonObject;
    public UILabel m_nameLabel;
    int awardType;
    int awardId;

    public override void DrawCell(int index, System.Object data)
    {
        string awardString = Convert.ToString(data);
        string[] awArray = awardString.Split(',');

        awardType = Convert.ToInt32(awArray[0]);
        awardId = Convert.ToInt32(awArray[1]);
        int count = Convert.ToInt32(awArray[2]);

        SetAwardCommonType((CommonAwardType)awardType, awardId, count);
    }
    void SetAwardCommonType(CommonAwardType commonType, int itemId, int count)
    {
        string str = m_commonObject.CommonObject(commonType, itemId, count);
        m_nameLabel.text = str;
    }

    public void OpenTips()
    {
        // Uses the type and id stored by the most recent DrawCell.
        NIntent intent = NIntent.Create();
        intent.Push("_awardtype", awardType);
        intent.Push("tipObjectId", awardId);
        m_treeRoot.Push("_itemTipOpen", intent);
    }
}
