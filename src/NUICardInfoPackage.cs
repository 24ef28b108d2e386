/*
 * Tab panel of a card's detail view; tab 0 fills the equipment slots from uiCardInfo's card and
 * sets up the quality-up button. FillEquipItems writes isCanQualityUpState, which both
 * SetQualityUpBtnState and OnQualityUp read, so it must run before them. State 1 means quality up
 * and state 2 means equipping pieces at once; 0 leaves the button disabled. Server replies to
 * quality-up and star-up end in QualityUpUpdateData, which refreshes the card view, the slots and
 * the button.
 */
using UnityEngine;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NUICardInfoPackage : NUIWidgetToggle{
	/// <summary>
	/// One object per tab; TabChanged shows only the object whose index equals the tab.
	/// </summary>
	public GameObject[] groups;
	
	public NUIWidgetEquip[] equips;
	public UIButton m_qualityUpBtn;
	
	public UICardInfo uiCardInfo;
	
	private NEquipDataInfo equipDataInfo;
	/// <summary>
	/// 0 = nothing to do, 1 = quality up, 2 = one-piece equip; this is written only by
	/// FillEquipItems.
	/// </summary>
	private int m_isCanQualityUpState;
	
	/// <summary>
	/// Rebuilt from equipDataInfo on each FillEquipItems call whose data check passes.
	/// </summary>
	private List<string> equipIconList = new List<string>();
	private List<string> equipQualityList = new List<string>();
	
	#region MonoBehaviour
	#endregion
	
	#region Override Methods
	
	public override void InitItem(){
		base.InitItem();
		Init(true);
	}
	
	/// <summary>
	/// Opening always starts on tab 0; otherwise the last tab widget is restored, or tab 0 if there
	/// is none.
	/// </summary>
	public void Init(bool isopen){
		if(isopen){
			ChangTab(0);	
		}else{
			if(m_LastWidget == null){
				ChangTab(0);
			}else{
				OnChangeTab(m_LastWidget);
			}
		}
	}
	
	/// <summary>
	/// Null, or data equal to an empty string, keeps the current card; any other value is cast with
	/// as. The refresh order lets the button read the state FillEquipItems has just set.
	/// </summary>
	protected void QualityUpUpdateData(object data)
	{
		if(data!=null&&!data.Equals(string.Empty))
		{
			uiCardInfo.OwnedCardInfo = data as OwnedCardInfo;
		}
		uiCardInfo.UpdateText();
		uiCardInfo.UpdateStar();
		uiCardInfo.EquipFinish();
		FillEquipItems();
		SetQualityUpBtnState();
		// The skills a new quality opens.
		uiCardInfo.Push("_skillInit", null);
	}
	
	/// <summary>
	/// The card as it comes back (ShowStarUp); with none (the equipment broadcast), the hero's card
	/// as the package holds it now.
	/// </summary>
	public override void UpdateData(object data)
	{
		// With null, the card is re-read from the card package by the current card's ActorId.
		QualityUpUpdateData(data ?? NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(uiCardInfo.OwnedCardInfo.ActorId));
	}
	
	protected override void TabChanged(int iCurrentTab)
	{
		base.TabChanged(iCurrentTab);
		
		for(int i = 0; i < groups.Length; i++){
			groups[i].SetActive(i == iCurrentTab);
		}
		
		// Only tab 0 refreshes the slots and the button state.
		if(iCurrentTab == 0){
			FillEquipItems();
			SetQualityUpBtnState();
		}
	}
	
	
	#endregion
	
	#region Public Methods
	
	/// <summary>
	/// Returns the first slot whose type is EquipType_4, the type that leads to state 2, or null.
	/// This reads equipDataInfo, so FillEquipItems must have run first.
	/// </summary>
	public GameObject FirstCanEquipObject() {
		GameObject go = null;
		
		for(int i = 0; i<equips.Length; i++) {
			if(equipDataInfo.equipType[i] == EquipType.EquipType_4) {
				go = equips[i].gameObject;
				break;
			}
		}
		
		return go;
	}
	
	public void FillEquipItems()
	{
		// Replaced on every call, even when CheckData fails; in that case the slots, lists and
		// state keep their earlier values.
		equipDataInfo = new NEquipDataInfo();
		
		if(equipDataInfo.CheckData(uiCardInfo.OwnedCardInfo)) {
			equipIconList.Clear();
			equipQualityList.Clear();
			
			for(int i = 0; i < equipDataInfo.spriteIcon.Count; i++) {
				equipIconList.Add(equipDataInfo.spriteIcon[i]);
				equipQualityList.Add(NManagerGame.QualityNameByInt(equipDataInfo.qualityIcon[i]));
			}
			
			bool isCanOnePieceEquip = false;
			// Index i reads the same position in every per-slot list of equipDataInfo, so each
			// list needs at least equips.Length entries.
			for(int i = 0; i < equips.Length; i++) {
				equips[i].equipIcon.mainTexture = NManagerGame.LoadStuffIcon(equipDataInfo.spriteIcon[i]);
				// Only EquipType_5 slots show their own quality, ungrayed; every other type shows
				// quality 1, grayed.
				if(equipDataInfo.equipType[i] == EquipType.EquipType_5){
					equips[i].equipQuality.spriteName = NManagerGame.QualityNameByInt(equipDataInfo.qualityIcon[i]);
					equips[i].IsGray = false;
				}
				else{
					equips[i].equipQuality.spriteName = NManagerGame.QualityNameByInt(1);
					equips[i].IsGray = true;
				}
				equips[i].equipText.text = equipDataInfo.tipText[i];
				equips[i].equipText.color = equipDataInfo.textColor[i];
				equips[i].equipSign.spriteName = equipDataInfo.signText[i];
				// Slots are numbered (SEQ) 1 to 6; the equipment view shows the slot's state.
				equips[i].SetData(uiCardInfo.OwnedCardInfo.ActorId,i + 1);
				equips[i].type = equipDataInfo.equipType[i];
				if(equipDataInfo.equipType[i].Equals(EquipType.EquipType_4))
				{
					isCanOnePieceEquip = true;
				}
			}
			
			if(uiCardInfo.OwnedCardInfo.Quality >= 43){
				uiCardInfo.m_qualityUpBgLight.SetActive(false);
				if(isCanOnePieceEquip){
					isCanQualityUpState=2;
				}else{
					isCanQualityUpState=0;
				}
			}
			
			//紫装有一件不强，不闪
			if(equipDataInfo != null && equipDataInfo.IsCanQualityUp()) {
				// When quality up is possible, the glow turns on and state 1 is chosen, taking
				// precedence over one-piece equip.
				uiCardInfo.m_qualityUpBgLight.SetActive(true);
				isCanQualityUpState=1;
			}
			else{
				// Otherwise the state is 2 if any slot is EquipType_4, else 0. Example: no quality
				// up and one EquipType_4 slot give 2, an enabled button labeled with text 590.
				uiCardInfo.m_qualityUpBgLight.SetActive(false);
				if(isCanOnePieceEquip){
					isCanQualityUpState=2;
				}else{
					isCanQualityUpState=0;
				}
			}
		}
	}
	
	public int isCanQualityUpState{
		get{ return m_isCanQualityUpState;}
		set{ m_isCanQualityUpState = value;}	
	}
	
	/// <summary>
	/// Uses the first UILabel under the button, inactive ones included. State 1 gives text 71 and
	/// enabled; 2 gives text 590 and enabled; any other value gives text 590 and disabled.
	/// </summary>
	public void SetQualityUpBtnState(){
		if(isCanQualityUpState.Equals(1)){
			UILabel labelBtn = m_qualityUpBtn.GetComponentsInChildren<UILabel>(true)[0];
			labelBtn.text = NManagerLanguage.TextByKeyAndValue(71);
			m_qualityUpBtn.isEnabled = true;
		}else if(isCanQualityUpState.Equals(2)){
			UILabel labelBtn = m_qualityUpBtn.GetComponentsInChildren<UILabel>(true)[0];
			labelBtn.text = NManagerLanguage.TextByKeyAndValue(590);
			m_qualityUpBtn.isEnabled = true;
		}else{
			UILabel labelBtn = m_qualityUpBtn.GetComponentsInChildren<UILabel>(true)[0];
			labelBtn.text = NManagerLanguage.TextByKeyAndValue(590);
			m_qualityUpBtn.isEnabled = false;
		}
		
	}
	
	/// <summary>
	/// Sends the card's Id; on the reply it refreshes the whole card panel, then triggers the intro
	/// check.
	/// </summary>
	private void ClickOnePieceEquipItem()
	{
		NRequest.RequestOnePieceEquipItem(uiCardInfo.OwnedCardInfo.Id,()=>{
			uiCardInfo.RefreshPanel();
			NGlobal.MIntro.TriggerIntro();
		});
	}
	
	/// <summary>
	/// Opens the quality-up overlay keyed by the current ActorId, then applies the returned card.
	/// </summary>
	public void ShowQualityUp(OwnedCardInfo cardinfo)
	{
		NIntent intent = new NIntent();
		intent.Push("_cardId",uiCardInfo.OwnedCardInfo.ActorId);
		NContainerLobby.Instance.OverLayerView("UICardQualityUp",intent);
		QualityUpUpdateData(cardinfo);
	}
	
	/// <summary>
	/// The reverse of ShowQualityUp: the card is applied first, and a null card makes UpdateData
	/// re-read it from the package; then the overlay opens.
	/// </summary>
	public void ShowStarUp(OwnedCardInfo cardinfo)
	{
		UpdateData(cardinfo);
		NIntent intent = NIntent.Create();
		intent.Push("_cardId",uiCardInfo.OwnedCardInfo.ActorId);
		NViewContainerBase.Instance.OverLayerView("UIStarUp",intent);
	}
	
	//品级
	public void OnQualityUp()
	{
		// Quality 43 and quality 50 each stop with their own tip before any request. Otherwise the
		// request is sent only if IsCanQualityUp still holds, and QualityOrStarStatus stays true
		// until the reply arrives.
		if(isCanQualityUpState.Equals(1)){
			if(uiCardInfo.OwnedCardInfo.Quality == 43){
				NContainerLobby.Instance.OpenTips(980);
				return;
			}
			
			if(uiCardInfo.OwnedCardInfo.Quality == 50){
				NContainerLobby.Instance.OpenTips(2020);
				return;
			}
			
			if(equipDataInfo != null && equipDataInfo.IsCanQualityUp()) { //装备强化
				NContainerLobby.Instance.QualityOrStarStatus = true;
				NRequest.RequestQualityUp(uiCardInfo.OwnedCardInfo.Id, cardInfo =>
				{
					NContainerLobby.Instance.QualityOrStarStatus = false;
					ShowQualityUp(cardInfo);
				});
			}else{
				NContainerLobby.Instance.OpenTips(2019);
			}
		}else if(isCanQualityUpState.Equals(2)){ //一件装备
			ClickOnePieceEquipItem();
		}else{
			// State 0 only logs; SetQualityUpBtnState disables the button in that state.
			NDebug.LogError("No Can EquipIten Or QualityUp!");
		}
	}

	//星阶
	public void OnStarUp()
	{
		// A card at star 5 stops here with tip 2021.
		if(uiCardInfo.OwnedCardInfo.Star == 5){
			NContainerLobby.Instance.OpenTips(2021);
			return;
		}
		
		// Requires a full stone slider (value 1 or more). The dialog shows the gold for the next
		// star; for example, star 3 asks StarUpGold(4). QualityOrStarStatus is set before the
		// dialog and cleared on cancel or on the reply.
		if(uiCardInfo.stoneSlider.value >= 1)
		{
			NContainerLobby.Instance.QualityOrStarStatus = true;
			int price = NManagerGame.StarUpGold(uiCardInfo.OwnedCardInfo.Star + 1);
			string info = NManagerLanguage.TextByKeyAndValue(2023,new object[]{price});
			NContainerLobby.Instance.CreateInfo(info,EMessageType.EMT_TWOBTN,delegate {
				NRequest.RequestStarUp(uiCardInfo.OwnedCardInfo.Id, cardInfo =>
				                       {
					NContainerLobby.Instance.QualityOrStarStatus = false;
					ShowStarUp(cardInfo);
				});
			}, delegate {
				NContainerLobby.Instance.QualityOrStarStatus = false;
			});
		}
		else
		{
			NContainerLobby.Instance.OpenTips(2022);
		}
	}
	#endregion
}
