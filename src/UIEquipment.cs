/*
 * Shows one equipment slot of a card. On open it finds the item configured for the card's quality
 * and slot index, records its id, and pushes the name, stuff data and equip-limit data into the
 * data tree. The EquipType from the intent and the isClickBtm flag decide which of the four
 * buttons is shown. Opening the compose rule or the way-to-get section sets isClickBtm, shows the
 * compose panel and part 2 or part 3, and enables composing only when the card meets the item's
 * rank limit and at least one main item is held. Reset returns all of this to the closed state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.norbelio.common.proto.client;

public class UIEquipment : NViewBase {
  
    public UIButton m_ButtomRule;
    public UIButton m_ButtomCompose;
    public UIButton m_ButtomOK;
    public UIButton m_ButtonGetToWay;

    public GameObject m_ComposePanel;
    public GameObject part3Obj;

    public NUIWidgetStuff m_mainStuff;
   
    /// <summary>
    /// Stays false until the compose rule or the get-way section opens. Once true, ShowButtonType
    /// switches types 0, 2 and 3 to the compose button, and neither section can open again until
    /// Reset.
    /// </summary>
    private bool isClickBtm = false;

	private EquipType _type;

	private int m_actorId;
	private int _index;
	private NSysItemInfo _itemInfo;
	private int _cardLevel;
	private int _rankLimit;

	private int mainItemCount;

	/// <summary>
	/// Item ids recorded in this panel, oldest first; FillGetToWayData shows the last one.
	/// </summary>
	private List<int> saveItemId = new List<int>();
	/// <summary>
	/// Numbers of the sections opened, 2 or 3, in the order they opened.
	/// </summary>
	private List<int> savePartType = new List<int>();

    public override void OpenPanel(NIntent data)
	{
      
        base.OpenPanel(data);
		// Reset clears the lists and flags from any earlier opening before the new item is
		// recorded.
		Reset ();
        _type = (EquipType)(Convert.ToInt32(data.Value("EquipmentTypeData")));
        m_actorId =Convert.ToInt32(data.Value("_cardId"));
         _index = Convert.ToInt32(data.Value("EquipmentIndexData"));
         NDebug.LogWarning("_index : {0}", _index);
         OwnedCardInfo actor = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(m_actorId);
		 // The slot's item comes from the card's current quality and the slot index carried by the
		 // intent.
		 int itemId = NGlobal.ActorItemConfigList.ActorEquipConfig(m_actorId,actor.Quality,_index).ItemID;
	     _itemInfo = NGlobal.SysItemInfoList[itemId];
	     _rankLimit = _itemInfo.RankLimit;
         _cardLevel = actor.Level;
		// saveItemId starts with this single id, which is pushed as both the saved list and the
		// shown list.
		saveItemId.Add (_itemInfo.ID);
		Push ("_saveItemIdList",saveItemId);
		Push ("_itemIdList",saveItemId);
        UpdataEquipment();
	}

	private void UpdataEquipment()
	{
        com.norbelio.common.proto.client.StuffInfo mainStuff = NGlobal.MGame.GetStuffInfo(_itemInfo.ID);
		// Number of copies of the item held, or 0 when there is no stuff entry; it gates the
		// compose button.
		if (mainStuff != null) {
			mainItemCount = mainStuff.Count;
		} else {
				 mainItemCount = 0;
		}

        Push("_infoData", _itemInfo.ID);
		Push ("_itemName", _itemInfo.Name);
        Push("_fillMainStuffData", _itemInfo.ID);

        // Rank limit, equip type and card level travel together in one intent so the label has
        // everything it needs.
        NIntent labelInfo = new NIntent();
		labelInfo.Push ("EquipmentRankLimitData",_rankLimit);
		labelInfo.Push ("EquipmentTypeData",_type);
		labelInfo.Push ("EquipmentCardLevel",_cardLevel);
		Push ("_canEquipLabel",labelInfo);

		ShowButtonType (_type);
	}

	private void ShowButtonType(EquipType _type)
	{
		// Before a section opens, types 2 and 3 show only the rule button. Type 0 does the same,
		// but shows only the get-way button when the SysItemConfigList lookup returns null. Types
		// 1 and 4 always show compose and type 5 always shows OK. After a section opens, types 0,
		// 2 and 3 switch to compose.
		switch (_type) {
				case EquipType.EquipType_0:
			      if (!isClickBtm) {
                    NSysItemConfig itemConfig = NGlobal.SysItemConfigList[_itemInfo.ID];

                    if (itemConfig != null)
                    {
                        m_ButtomCompose.gameObject.SetActive(false);
                        m_ButtomOK.gameObject.SetActive(false);
                        m_ButtonGetToWay.gameObject.SetActive(false);
                        m_ButtomRule.gameObject.SetActive(true);
                        Push("_composeIdList", _itemInfo.ID);
                    } else {
                        m_ButtomCompose.gameObject.SetActive(false);
                        m_ButtomOK.gameObject.SetActive(false);
                        m_ButtonGetToWay.gameObject.SetActive(true);
                        m_ButtomRule.gameObject.SetActive(false);
                    }
                } else {
                    m_ButtomCompose.gameObject.SetActive(true);
                    m_ButtomOK.gameObject.SetActive(false);
                    m_ButtomRule.gameObject.SetActive(false);
                    m_ButtonGetToWay.gameObject.SetActive(false);
                }
				break;
				case EquipType.EquipType_1:
			   
				m_ButtomCompose.gameObject.SetActive(true);
				m_ButtomOK.gameObject.SetActive(false);
				m_ButtonGetToWay.gameObject.SetActive(false);
                m_ButtomRule.gameObject.SetActive(false);
				break;
				case EquipType.EquipType_2:
			    if (!isClickBtm) {
                        m_ButtomCompose.gameObject.SetActive(false);
						m_ButtomOK.gameObject.SetActive(false);
						m_ButtonGetToWay.gameObject.SetActive(false);
                        m_ButtomRule.gameObject.SetActive(true);

                } else {
                    m_ButtomCompose.gameObject.SetActive(true);
                    m_ButtomOK.gameObject.SetActive(false);
                    m_ButtonGetToWay.gameObject.SetActive(false);
                    m_ButtomRule.gameObject.SetActive(false);
                
									}
				break;
			    case EquipType.EquipType_3:
				   if(!isClickBtm){
						m_ButtomCompose.gameObject.SetActive(false);
						m_ButtomOK.gameObject.SetActive(false);
						m_ButtonGetToWay.gameObject.SetActive(false);
						m_ButtomRule.gameObject.SetActive(true);
					
					}else
					{
					m_ButtomCompose.gameObject.SetActive(true);
					m_ButtomOK.gameObject.SetActive(false);
					m_ButtonGetToWay.gameObject.SetActive(false);
					m_ButtomRule.gameObject.SetActive(false);}
					break;
		 
				case EquipType.EquipType_4:
				m_ButtomCompose.gameObject.SetActive(true);
				m_ButtomOK.gameObject.SetActive(false);
				m_ButtomRule.gameObject.SetActive(false);
				m_ButtonGetToWay.gameObject.SetActive (false);
				
				break;
				case EquipType.EquipType_5:
				m_ButtomCompose.gameObject.SetActive(false);
				m_ButtomOK.gameObject.SetActive(true);
				m_ButtomRule.gameObject.SetActive(false);
				m_ButtonGetToWay.gameObject.SetActive (false);
				break;

		}

	}

	public override void RefreshPanel ()
	{
		base.RefreshPanel ();
		UpdataEquipment();
        NGlobal.MGame.ComposeItemId = 0;
		// The get-way section is refilled only when it is visible.
		if (part3Obj.activeSelf) {
			FillGetToWayData();
		}
	}

    public void OnComposeRule()
    {
        if (!isClickBtm)
        {
            Push("_changePosition", 1);
            m_ComposePanel.SetActive(true);
            isClickBtm = true;
            ShowButtonType(_type);
            Push("_part_2_Open", true);
            savePartType.Add(2);
			Push ("_itemIdList",saveItemId);
            Push("_composeIdList", _itemInfo.ID);
            // Compose is enabled only when card level is at least the rank limit and one or more
            // main items are held. For example, level 30 against a limit of 40 disables it.
            if (_cardLevel >= _rankLimit && mainItemCount > 0) {
                m_ButtomCompose.isEnabled = true;
            } else {
                m_ButtomCompose.isEnabled = false;
            }
        }
    }

    public void OnGetToWay()
    {
        if (!isClickBtm)
        {
            Push("_changePosition", 1);
            m_ComposePanel.SetActive(true);
            isClickBtm = true;
            ShowButtonType(_type);
            FillGetToWayData();
        }
    }


	public void OnEquip()
	{
        // Below the rank limit, tip text 2107 with the limit filled in is shown and no request is
        // sent.
        if (_cardLevel < _rankLimit)
        {
            string message = NManagerLanguage.TextByKeyAndValue(2107, _rankLimit);
            NContainerLobby.Instance.OpenTips(message);
        }
        else
        {
            OwnedCardInfo cardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(m_actorId);
            // The request uses the card's Id, not its actor id, plus the slot index. The view
            // closes through _closeView only when the callback runs.
            NRequest.RequestEquipItem(cardInfo.Id, _index, () =>
            {
                 Push("_closeView", null);
            });
        }	
	}

	public void OnOK()
	{
        // Going back happens first, then Reset clears the panel state for the next opening.
        NViewContainerBase.Instance.BackView();
        Reset();
    }

	public void Reset()
	{
        isClickBtm = false;
        m_ComposePanel.SetActive(false);
        Push("_changePosition", 0);
        treeRoot.Push("_part_3_Open", false);
        treeRoot.Push("_part_2_Open", false);
        saveItemId.Clear();
        savePartType.Clear();
        m_ButtomCompose.isEnabled = true;
        NGlobal.MGame.ComposeItemId = 0;
    }
	
	private void FillGetToWayData()
	{
		Push ("_part_3_Open",true);
		Push ("_openViewAnimation",0.5f);
        savePartType.Add(3);
       // Index of the last recorded id; with only the opening item recorded this is 0, so that
       // item is shown.
       int count = (saveItemId.Count - 1);
		Push ("_itemId",saveItemId [count]);

		  if (_cardLevel >= _rankLimit && mainItemCount > 0) {
			  m_ButtomCompose.isEnabled = true;
		  } else {
		        m_ButtomCompose.isEnabled = false;
		  }
	}

}
