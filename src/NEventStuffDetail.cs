/*
 * Lists entries related to an item under a grid: the items it composes into, the heroes that can
 * equip it, or the places it drops from. The first of isEquipmentItem, isPlayerItem and
 * isAccessItem that is set decides which list is shown. With none set, or with an empty list,
 * eventObject is hidden. Rows come from a pool of copies of instantObject that InitObject grows as
 * needed, and after filling, the row count is pushed on nextEventKey.
 */
using com.norbelio.common.proto.client;
using System.Collections.Generic;
using UnityEngine;

public class NEventStuffDetail : NTreeLeafData
{
    public UIGrid grid;
    public GameObject eventObject;
    public GameObject instantObject;
    public string nextEventKey;

    //if this item is equipment with ComposeIdList
    public bool isEquipmentItem;
    //if this item is a player with EquipIdList
    public bool isPlayerItem;
    //if this item is a access with DropIdList
    public bool isAccessItem;


    /// <summary>
    /// These are the pooled row objects. The pool only grows, and extra rows are hidden rather than
    /// destroyed.
    /// </summary>
    private List<GameObject> m_instantObjectList = new List<GameObject>();

    protected override void TreeData(string eventKey, NIntent data)
    {
        // The item id is read from the "_dataId" value of the incoming intent.
        int itemId = data.Value<int>("_dataId");
        NDebug.Log("itemId : {0}", itemId);
        StuffInfo stuffInfo = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(itemId);
        // With no stuff record, the item id itself is used to look up the item data.
        NSysItemInfo sysItemInfo = NGlobal.SysItemInfoList[stuffInfo != null ? stuffInfo.ItemId : itemId];
        if (isEquipmentItem)
        {
            EquipmentItem(sysItemInfo);
        }
        else if (isPlayerItem)
        {
            PlayerItem(sysItemInfo);
        }
        else if (isAccessItem)
        {
            AccessItem(sysItemInfo);
        }
        else
        {
            eventObject.SetActive(false);
        }
    }

    /// <summary>
    /// Example: with 5 pooled rows and a totalCount of 3, nothing is created, rows 0-2 are shown
    /// and rows 3-4 are hidden. With a totalCount of 7, two new rows are created first.
    /// </summary>
    private void InitObject(int totalCount)
    {
        if(totalCount > m_instantObjectList.Count)
        {
            int number = totalCount-m_instantObjectList.Count;
            for (int i = 0; i < number; i++)
            {
                GameObject itemObject = GameObject.Instantiate(instantObject) as GameObject;
                // New rows are parented to the grid with zero local position and unit scale, so
                // the grid can lay them out.
                itemObject.transform.parent = grid.transform;
                itemObject.transform.localPosition = Vector3.zero;
                itemObject.transform.localScale = Vector3.one;
                itemObject.SetActive(true);
                m_instantObjectList.Add(itemObject);
            }
        }
        for (int i = 0; i < m_instantObjectList.Count; i++)
        {
            m_instantObjectList[i].SetActive(i < totalCount ? true : false);
        }
    }

    private void EquipmentItem(NSysItemInfo sysItemInfo)
    {
        List<int> resultIdList = sysItemInfo.ComposeIdList;
        // Ghost stones show no compose list even when ComposeIdList is not empty.
        if (sysItemInfo.ItemType == EItemType.EST_GhostStone || resultIdList.Count == 0)
        {
            eventObject.SetActive(false);
        }
        else
        {
            eventObject.SetActive(true);
            InitObject(resultIdList.Count);

            for (int i = 0; i < resultIdList.Count; i++)
            {
                // Each row takes its name, quality frame and icon from the item data of the
                // resulting id.
                NGetEquipmentItem itemObject = m_instantObjectList[i].GetComponent<NGetEquipmentItem>();
                NSysItemInfo sysItemInfo2 = NGlobal.SysItemInfoList[resultIdList[i]];
                itemObject.SetEquipmentItemName(sysItemInfo2.Name);
                itemObject.SetIconQuality(sysItemInfo2.Quality);
                itemObject.SetIconSprite(sysItemInfo2.ResourceName);
            }
            Push(nextEventKey, resultIdList.Count);
        }
    }

    private void PlayerItem(NSysItemInfo sysItemInfo)
    {
        // Only equipment items with at least one entry in EquipIdList show hero rows.
        if (sysItemInfo.ItemType != EItemType.EST_Equipment || sysItemInfo.EquipIdList.Count == 0)
        {
            eventObject.SetActive(false);
        }
        else
        {
            eventObject.SetActive(true);
            List<NSysItemInfo.NItemEquipData> dataIdList = sysItemInfo.EquipIdList;
            InitObject(dataIdList.Count);
            for (int i = 0; i < dataIdList.Count; i ++)
            {
                NGetPlayerItem itemObject = m_instantObjectList[i].GetComponent<NGetPlayerItem>();
                // The icon comes from the hero's data, while the quality and name come from the
                // equip entry's actorId and quality.
                NHeroInfo heroInfo = NGlobal.HeroInfoList[dataIdList[i].actorId];
                itemObject.SetIconSprite(heroInfo.UIIcon);
                itemObject.SetIconQuality(dataIdList[i].quality);
                itemObject.SetPlayerItemName(dataIdList[i].actorId, dataIdList[i].quality);
            }
            Push(nextEventKey, dataIdList.Count);
        }
    }

    private void AccessItem(NSysItemInfo sysItemInfo)
    {
        List<int> dropIdList = sysItemInfo.DropIdList;
        if (dropIdList.Count <= 0)
        {
            eventObject.SetActive(false);
        }
        else
        {
            eventObject.SetActive(true);
            InitObject(dropIdList.Count);
            for (int i = 0; i < dropIdList.Count; i++)
            {
                NGetAccessItem itemObject = m_instantObjectList[i].GetComponent<NGetAccessItem>();
                // The map entry is looked up before the id is checked. It is used only in the
                // default name branch and when the id is above zero.
                NMapInfo mapInfo = NGlobal.MapInfoList[dropIdList[i]];
                // Negative ids -1 to -9 name fixed sources by text keys 475 to 483 (key = 474
                // minus id, so -3 gives 477). -99 uses the "please_look_forward" key. Any other id
                // uses the map name.
                if (dropIdList[i].Equals(-1))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(475));
                }
                else if (dropIdList[i].Equals(-2))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(476));
                }
                else if (dropIdList[i].Equals(-3))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(477));
                }
                else if (dropIdList[i].Equals(-4))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(478));
                }
                else if (dropIdList[i].Equals(-5))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(479));
                }
                else if (dropIdList[i].Equals(-6))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(480));
                }
                else if (dropIdList[i].Equals(-7))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(481));
                }
                else if (dropIdList[i].Equals(-8))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(482));
                }
                else if (dropIdList[i].Equals(-9))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(483));
                }
                else if (dropIdList[i].Equals(-99))
                {
                    itemObject.SetAccessName(
                        NManagerLanguage.TextByKeyAndValue(
                        "please_look_forward"));
                }
                else
                {
                    itemObject.SetAccessName(mapInfo.Name);
                }
                // Only ids above zero show a level icon and boss quality. Zero and negative ids
                // hide both.
                if (dropIdList[i] > 0)
                {
                    itemObject.SetLevlIcon(mapInfo.LevelRes, true);
                    itemObject.SetBossQuality(mapInfo.bossQuality, true);
                }
                else
                {
                    itemObject.SetLevlIcon(null, false);
                    itemObject.SetBossQuality(0, false);
                }
            }
            Push(nextEventKey, dropIdList.Count);
        }
    }
}
