/*
 * Builds the card list for a card collection view and filters it by tab. SetData orders the
 * entries as callable wanted cards (stone value 1 or more), then owned cards, then wanted cards
 * marked to show, and then selects tab 0. Each tab change keeps entries whose hero move type
 * equals the tab number, with tab 0 keeping all, and pushes the result to cardPackage.
 */
using UnityEngine;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class CardPackageData
{
	public enum DataType{
		DT_NONE,
		DT_HAVE,
		DT_NOHAVE,
		DT_CANCALL
	}
	
	/// <summary>
	/// SetData sets exactly one of ownedInfo and wantedInfo, matching type.
	/// </summary>
	public OwnedCardInfo ownedInfo;
	public WantedCardInfo wantedInfo;
	public DataType type;
}

public sealed class NUIWidgetCardPackage : NUIWidgetToggle {
	
	//刷新界面
	[HideInInspector]
	public UICardPackage cardPackage;
	private NUIWidget tempWidget;
	
	private List<CardPackageData> m_pCardPackage = new List<CardPackageData>();
	
	#region MonoBehaviour
	#endregion
	
	#region Override Methods
	
	public void SetData(List<OwnedCardInfo> pOwnedCardInfoList, List<WantedCardInfo> pWantedCardInfoList){
		m_pCardPackage.Clear();
		// The caller's owned list is used as given, in its own order.
		List<OwnedCardInfo> tOwnedList = pOwnedCardInfoList;
		List<WantedCardInfo> tCanCallList = new List<WantedCardInfo>();
		List<WantedCardInfo> tWantedList = new List<WantedCardInfo>();
		// Example: stone values 1.0, 0.4 (shown) and 0.2 (not shown) give one callable entry and
		// one wanted entry. Callable cards are kept even when they are not marked to show.
		for(int i =0;i<pWantedCardInfoList.Count;i++)
		{
			if(pWantedCardInfoList[i].StoneValue >= 1.0f)
			{
				tCanCallList.Add(pWantedCardInfoList[i]);
			} else {
				if(pWantedCardInfoList[i].IsShow)
				{
					tWantedList.Add(pWantedCardInfoList[i]);	
				}
			}
		}
		for(int i =0;i<tCanCallList.Count;i++)
		{
			CardPackageData tCanCallData = new CardPackageData();
			tCanCallData.wantedInfo = tCanCallList[i];
			tCanCallData.type = CardPackageData.DataType.DT_CANCALL;
			m_pCardPackage.Add(tCanCallData);
		}
		for(int i =0;i<tOwnedList.Count;i++)
		{
			CardPackageData tOwnedData = new CardPackageData();
			tOwnedData.ownedInfo = tOwnedList[i];
			tOwnedData.type = CardPackageData.DataType.DT_HAVE;
			m_pCardPackage.Add(tOwnedData);	
		}
		
		for(int i =0;i<tWantedList.Count;i++)
		{
			CardPackageData tWantedData = new CardPackageData();
			tWantedData.wantedInfo = tWantedList[i];
			tWantedData.type = CardPackageData.DataType.DT_NOHAVE;
			m_pCardPackage.Add(tWantedData);
		}
		
		ChangTab(0);
	}
	
	protected override void TabChanged(int iCurrentTab)
	{
		base.TabChanged(iCurrentTab);
		List<CardPackageData> tempCardPackage = new List<CardPackageData>();
		for(int i =0;i<m_pCardPackage.Count;i++)
		{
			NHeroInfo pHero = null;
			if(m_pCardPackage[i].ownedInfo!=null)
			{
				pHero = NGlobal.HeroInfoList[m_pCardPackage[i].ownedInfo.ActorId];
			} else if(m_pCardPackage[i].wantedInfo!=null)
			{
				pHero = NGlobal.HeroInfoList[m_pCardPackage[i].wantedInfo.ActorId];
			}
			// SetData gives every entry one info, so each entry's hero and move info are looked
			// up.
			NMoveInfo moveInfo = NGlobal.MoveInfoList[pHero.MoveID];
			// Example: tab 2 keeps heroes whose MoveType casts to 2.
			if( (int)moveInfo.MoveType == iCurrentTab || iCurrentTab == 0 )
			{
				tempCardPackage.Add(m_pCardPackage[i]);
			}
		}
		cardPackage.Push("_cardPackageInit", tempCardPackage);
	}
	
	/// <summary>
	/// Marks the view's data dirty after the base update.
	/// </summary>
	public override void UpdateData(object data){
		base.UpdateData (data);
		cardPackage.DirtyData ();
	}
	
	public GameObject GetCardPackageObjectByActorId(int actorid)
	{
		GameObject targetObject = null;
		return targetObject;
	}
	
	public GameObject GetCallCardObject()
	{
		GameObject targetObject = null;
		return targetObject;
	}
	
	#endregion
}
