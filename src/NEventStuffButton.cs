/*
 * Chooses which action buttons to show for an inventory item, based on its item type.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

public class NEventStuffButton : NTreeLeaf 
{
    public GameObject buttonDetail;
    private UIButton m_buttonDetail;
    public GameObject buttonCompose;
    public GameObject buttonCheckupRune;
    private void Awake()
    {
        // The UIButton is cached once so that isEnabled can be toggled on each event.
        m_buttonDetail = buttonDetail.GetComponent<UIButton>();
    }
    protected override void TreeData(string eventKey, object data)
    {
        int itemId = System.Convert.ToInt32(data);
        StuffInfo stuffInfo = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(itemId);
        // Without a stuff record, every button is hidden.
        if (stuffInfo == null)
        {
            buttonDetail.SetActive(false);
            buttonCompose.SetActive(false);
            buttonCheckupRune.SetActive(false);
            return;
        }
        
        NSysItemInfo sysItemInfo = NGlobal.SysItemInfoList[stuffInfo.ItemId];
        // Chips show only the compose button, and unidentified runes show only the checkup button.
        if (sysItemInfo.ItemType == EItemType.EST_Chip)
        {
            buttonDetail.SetActive(false);
            buttonCheckupRune.SetActive(false);
            buttonCompose.SetActive(true);
        }
        else if (sysItemInfo.ItemType.Equals(EItemType.EST_NoCheckupRune))
        {
            buttonDetail.SetActive(false);
            buttonCheckupRune.SetActive(true);
            buttonCompose.SetActive(false);
        }
        else if (sysItemInfo.ItemType.Equals(EItemType.EST_CheckupedRune))
        {
            buttonDetail.SetActive(true);
            // Identified runes keep the detail button visible but disabled. isEnabled is written
            // here and in the default branch so the state from a previous item never carries over.
            m_buttonDetail.isEnabled = false;
            buttonCompose.SetActive(false);
            buttonCheckupRune.SetActive(false);
        }
        else
        {
            buttonDetail.SetActive(true);
            m_buttonDetail.isEnabled = true;
            buttonCheckupRune.SetActive(false);
            buttonCompose.SetActive(false);
        }
    }
}
