/*
 * Shows an item's name. The id is first tried as a stuff record, whose ItemId is then used;
 * otherwise the id is used directly as an item id.
 */
using System;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NEventStuffName : NTreeLeaf 
{
    public UILabel label;

    protected override void TreeData(string eventKey, object data)
    {
        int itemId = System.Convert.ToInt32(data);
        StuffInfo stuffInfo = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(itemId);
        if (stuffInfo != null)
        {
            NSysItemInfo sysItemInfo = NGlobal.SysItemInfoList[stuffInfo.ItemId];
            label.text = sysItemInfo.Name;
        }
        else
        {
            NSysItemInfo sysItemInfo = NGlobal.SysItemInfoList[itemId];
            label.text = sysItemInfo.Name;
        }
    }
}
