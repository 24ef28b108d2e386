/*
 * Base for card widgets: Awake instantiates the actor icon prefab under m_pActorParent and keeps
 * its NActorIcon, which subclasses fill through SetActorIcon and SetCardType. Press, drag and
 * scroll events are also passed to the drag scroll view when one is set, so dragging a card
 * scrolls its list.
 */
using System;
using UnityEngine;

public abstract class NUIWidgetCard : NUIWidgetItem
{
	public Transform m_pActorParent;

	public UISprite m_cardType;

	public GameObject m_pNickName;

	[HideInInspector]
	public UIDragScrollView m_pUIDragScrollView;

	/// <summary>
	/// Prefab name, loaded from NConstValue.GUIWidgetDir through Resources.
	/// </summary>
	public string m_sActorPrefab = "ActorIcon";
	
	protected NActorIcon m_pActorIcon;
	
	protected NHeroInfo m_pHeroInfo;

	protected NUIWidgetCard()
	{
	}

	protected void SetActorIcon(string sIconName, int iQuality = 10, int iStarCount = 0, int iLV = 0)
	{
		m_pActorIcon.SetActorInfo(sIconName, iQuality, iStarCount, iLV);
		
		if(m_pNickName == null) {
			return;
		}
		UILabel pNickName = m_pNickName.GetComponent<UILabel>();
		
		// When a nickname object exists, m_pHeroInfo must already be set by the subclass.
		pNickName.text = NManagerGame.QualityNameText(iQuality,m_pHeroInfo.ID);
	}
	
	protected void SetCardType(int actorid) {
		if(m_cardType != null)
		{
			m_cardType.spriteName = NManagerGame.GetActorMoveType(actorid);
		}
	}

	protected override void Awake()
	{
		base.Awake();
		UnityEngine.Object pPrefab = Resources.Load(NConstValue.GUIWidgetDir+ m_sActorPrefab);
		GameObject pActor = Instantiate(pPrefab) as GameObject;
		// Setting the parent keeps the world transform, so local position and scale are reset to
		// sit on the parent.
		pActor.transform.parent= m_pActorParent;
		pActor.transform.localPosition = Vector3.zero;
		pActor.transform.localScale = Vector3.one;
		m_pActorIcon = pActor.GetComponent<NActorIcon>();
		m_pActorIcon.BoxEnable = false;
		pActor.gameObject.SetActive(true);
	}

	protected override void OnPress(bool pressed)
	{
		base.OnPress(pressed);
		if(m_pUIDragScrollView)
		{
			m_pUIDragScrollView.OnPress(pressed);
		}
	}
	
	protected override void OnDrag(Vector2 delta)
	{
		base.OnDrag(delta);
		if(m_pUIDragScrollView)
		{
			m_pUIDragScrollView.OnDrag(delta);
		}
	}
	
	protected override void OnScroll(float delta)
	{
		base.OnScroll(delta);
		if(m_pUIDragScrollView)
		{
			m_pUIDragScrollView.OnScroll(delta);
		}
	}
}
