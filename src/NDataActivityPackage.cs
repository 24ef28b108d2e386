/*
 * Keeps the client's activity state from two sources. The base package's stored data is read as a
 * list of PlayerEvent, while SetSyncEvents and SetOperActivity fill a separate SActivityData with
 * server-synced sections such as day purchases, discounts, item exchanges, ads and week purchases.
 * SetData refreshes the broadcast flags and calls GetAllPlayerEvent, which flattens both sources
 * into m_sActivityData, tagging each entry with an isEventState number; it reads whatever
 * SActivityData holds at that moment, so sections synced later appear only after it runs again.
 * GetIsEventPoint walks that flattened list and returns true as soon as one entry qualifies. The
 * Replace methods patch single records after later updates, rebuilding protobuf messages through
 * their builders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NDataActivityPackage:NDataPackage
{
	private bool m_isFirstPurchaseIsShow = false;
    private bool m_isAddUpPurchaseIsShow = false;
	/// <summary>
	/// Flattened list rebuilt from scratch by GetAllPlayerEvent; GetIsEventPoint scans it in
	/// insertion order, so that order decides which entry is checked first.
	/// </summary>
	private List<SArrayAllActivityData> m_sActivityData = new List<SArrayAllActivityData>();
	/// <summary>
	/// Read only by the type 10 check in GetLocalEventPoint, where a value of 2 or less makes an
	/// unaccepted type 10 event count.
	/// </summary>
	private int m_isOpened = 0;
	/// <summary>
	/// Replaced by a fresh instance on every SetSyncEvents call, so anything stored on it earlier,
	/// such as the operation activities or the playerEvent copy, is dropped then.
	/// </summary>
	private SActivityData m_pSActivityData = new SActivityData();
    private bool m_isPointForType2 = false;
    private bool m_isShowForType2 = false;

    //newbie get card point
    private bool m_isPointForType9 = false;

	//month card point
	private bool m_isPointForType11 = false;
	//life card point
	private bool m_isPointForType8 = false;
	private int m_tabIndex;
	/// <summary>
	/// Set by callers; RefreshMonthCardActivity uses it to hide the matching event by Id.
	/// </summary>
	private com.norbelio.common.proto.client.PlayerEvent m_monthPlayerEvent;

	public NDataActivityPackage()
	{
	
	}

	protected override void RequestData ()
	{
		base.RequestData ();
		// The callback is empty, so nothing here consumes the response.
		NRequest.ActivityEventRequest (delegate {
		});
	}

	[NoToLua]
	public override void ClearData ()
	{
		base.ClearData ();
	}

	[NoToLua]
	public override void SetData (object pData)
	{
		// Must run first: the three flag lookups and GetAllPlayerEvent all read the stored data
		// through m_pData.
		base.SetData (pData);
        IsPointForType2 = GetLocalEventPointForType2();
        IsShowForType2 = GetLocalEventShowForType2();
        IsFirstPurchaseIsShow = GetLocalEventPointForType7();
		// The returned list is discarded; the call is made for its side effect of rebuilding
		// m_sActivityData.
		GetAllPlayerEvent ();
	}

	public bool IsFirstPurchaseIsShow
	{
		get{
			return m_isFirstPurchaseIsShow;
		}
		// Every assignment broadcasts, even when the value does not change, so SetData and
		// SetSyncEvents push the current value out each time they run.
		set{
			m_isFirstPurchaseIsShow = value;
			NForestRoot.Broadcast("_firstPurchaseIsShow",m_isFirstPurchaseIsShow);
		}
	}

    public bool IsAddUpPurchaseIsShow
    {
        get
        {
            return m_isAddUpPurchaseIsShow;
        }
        set
        {
            m_isAddUpPurchaseIsShow = value;
            NForestRoot.Broadcast("_addUpPurchaseIsShow", m_isAddUpPurchaseIsShow);
        }
    }
	/// <summary>
	/// Only meaningful after GetAllPlayerEvent has filled m_sActivityData; an empty list gives
	/// false. State 1 entries are judged by their PlayerEvent Type, all other states by the server
	/// data in m_pSActivityData. The loop stops at the first true, so with entries [state 7 false,
	/// state 2 true, state 3] the state 3 check never runs.
	/// </summary>
	public bool GetIsEventPoint()
	{
		bool isEventPoint = false;
		for (int i = 0; i < m_sActivityData.Count; i++) {
			if(m_sActivityData[i].isEventState == 1)
			{
				isEventPoint = GetLocalEventPoint(m_sActivityData[i].playerEvent.Type);
			}else{
				isEventPoint = GetSeverEventPoint(m_sActivityData[i].isEventState);
			}
			if(isEventPoint == true)
			{
				break;
			}
		}
		return isEventPoint;
	}

	public int IsOpened{
		get{
			return m_isOpened;
		}set{
			m_isOpened = value;
		}
	}

    public bool IsPointForType2
    {
        get
        {
            return m_isPointForType2;
        }
        set
        {
            m_isPointForType2 = value;
            NForestRoot.Broadcast("_8daysEnterPoint", m_isPointForType2);

        }
    }

    public bool IsShowForType2
    {
        get
        {
            return m_isShowForType2;
        }
        set
        {
            m_isShowForType2 = value;
            NForestRoot.Broadcast("_first8DaysIsShow", m_isShowForType2);
        }
    }

 
    /// <summary>
    /// Unlike the flags above, these three setters only store the value and broadcast nothing.
    /// </summary>
    public bool IsPointForType9
    {
        get
        {
            return m_isPointForType9;
        }
        set
        {
            m_isPointForType9 = value;
        }
    }

	public bool IsPointForType11
	{
		get {
			return m_isPointForType11;
		}
		set{
			m_isPointForType11 = value;
		}
	}

	public bool IsPointForType8
	{
		get {
			return m_isPointForType8;
		}
		set{
			m_isPointForType8 = value;
		}
	}

	/// <summary>
	/// Checks the unaccepted events of the given type and returns true on the first that qualifies.
	/// Type 9 qualifies when the player owns the card named by the configured Target. Type 11 needs
	/// an event Target of at least 60 (60 qualifies, 59 does not). Type 8 needs no life card bought
	/// or no monthly days left. Type 10 needs IsOpened of 2 or less. Other types, and accepted
	/// events, never give true.
	/// </summary>
	public bool GetLocalEventPoint(int eventType)
	{
		bool IsEventPoint = false;
		List< com.norbelio.common.proto.client.PlayerEvent> pList = GetPlayerEventListByType (eventType);
		for (int i=0; i<pList.Count; i++) 
		{
			NSysEventList pItem= NGlobal.SysEvent.GetItemById(pList[i].EventId);
			if(pList[i].IsAccept == false)
			{
                // The type 9 test sits outside the else-if chain below, so it runs first; pItem is
                // the system event entry looked up by EventId.
                if (eventType.Equals(9) && NGlobal.MGame.CardInfoPackage.IsOwnedCard(pItem.Target))
                {
                    return true;
                }
			    if (eventType.Equals(11) && pList [i].Target >= 60) 
				{
					return true;
				}else if (eventType.Equals(8)) 
				{
					if(!NGlobal.MGame.ProductPackage.HasBoughtLifeCard() || NGlobal.MGame.ProductPackage.MonthlyLeftDay() <= 0)
					{
						return true;
					}
				}else if (eventType.Equals(10) && IsOpened <= 2) 
				{
					return true;
				}
			}
		}
		return IsEventPoint;
	}

    /// <summary>
    /// True when some unaccepted type 2 event has a Target at least the configured one: configured
    /// 5 with event Target 5 or 6 gives true, 4 gives false.
    /// </summary>
    public bool GetLocalEventPointForType2()
    {
        
        List<com.norbelio.common.proto.client.PlayerEvent> pList = GetPlayerEventListByType(2);
        for (int i = 0; i < pList.Count; i++)
        {
            NSysEventList pItem = NGlobal.SysEvent.GetItemById(pList[i].EventId);
            if (pList[i].IsAccept == false && pItem.Target <= pList[i].Target)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True whenever any type 2 event exists, accepted or not; SetData feeds it into
    /// IsShowForType2.
    /// </summary>
    public bool GetLocalEventShowForType2()
    {
        List<com.norbelio.common.proto.client.PlayerEvent> pList = GetPlayerEventListByType(2);
        if (pList.Count > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True when some type 7 event is neither accepted nor hidden; SetData feeds it into
    /// IsFirstPurchaseIsShow.
    /// </summary>
    public bool GetLocalEventPointForType7()
    {
        List<com.norbelio.common.proto.client.PlayerEvent> pList = GetPlayerEventListByType(7);
        for (int i = 0; i < pList.Count; i++)
        {
            NSysEventList pItem = NGlobal.SysEvent.GetItemById(pList[i].EventId);
            if (pList[i].IsAccept == false && pList[i].IsVisible)
            {
                return true;
            }
        }
        return false;
    }

	/// <summary>
	/// Judges server-synced sections by the isEventState number GetAllPlayerEvent assigned. State
	/// 6, any other unknown state, and any state whose section is null or empty return false.
	/// </summary>
	public bool GetSeverEventPoint(int eventState)
	{
		// A day purchase item counts when it is not bought and today's purchase value has reached
		// the count of its first get reward. Limit 3 with value 3 gives 0, so true; value 2 gives
		// 1, so false.
		if (eventState.Equals (2) && m_pSActivityData.syncDayPurchase != null) {
			for (int i=0; i<m_pSActivityData.syncDayPurchase.ItemsCount; i++) {
                int limitMaxValue = m_pSActivityData.syncDayPurchase.GetItems(i).GetGetReward(0).StuffItemCount;
                int todayPurchaseValue = m_pSActivityData.syncDayPurchase.GetItems(i).TodayPurchaseValue;
                if (!m_pSActivityData.syncDayPurchase.GetItems(i).IsBuy && (limitMaxValue - todayPurchaseValue) <= 0)
                {
                    return true;
                }
			}
		} else if (eventState.Equals (3) && m_pSActivityData.syncDayDiscount != null) {
			for (int i=0; i<m_pSActivityData.syncDayDiscount.ItemsCount; i++) {
				int dayIndex = m_pSActivityData.syncDayDiscount.GetItems(i).DayIndex;
                // The current day number comes from the Lua function, called with the section
                // StartTime, and is fetched again on every iteration.
                int day = Convert.ToInt32(LuaScriptMgr.Instance.CallLuaFunction("GetTodayIsFirstFewDays", m_pSActivityData.syncDayDiscount.StartTime)[0]);
				int maxBuyCount = m_pSActivityData.syncDayDiscount.GetItems(i).MaxBuyCount;
				int surplusMaxBuyCount = maxBuyCount - m_pSActivityData.syncDayDiscount.GetItems(i).CurrBuyCount;
				// The item at position i must carry DayIndex i+1, its day must have arrived, and
				// buys must remain. MaxBuyCount 2 with CurrBuyCount 1 leaves 1, so the item counts
				// if it is not yet bought.
				if(i+1 == dayIndex && dayIndex <= day && m_pSActivityData.syncDayDiscount.GetItems(i).IsBuy == false && surplusMaxBuyCount>0){
					return true;
				}
			}
		} else if (eventState.Equals (4) && m_pSActivityData.syncTimeDiscount != null && m_pSActivityData.syncTimeDiscount.Count > 0) {
			// Only the first time discount group is examined; an item counts when it is not bought
			// and BuyTime exceeds UserBuyTime.
			for (int i=0; i<m_pSActivityData.syncTimeDiscount[0].ItemsCount; i++) {
				int buyTime = m_pSActivityData.syncTimeDiscount [0].GetItems (i).BuyTime;
				int surplusBuyTime = buyTime - m_pSActivityData.syncTimeDiscount[0].GetItems(i).UserBuyTime;
				if(!m_pSActivityData.syncTimeDiscount[0].GetItems(i).IsBuy && surplusBuyTime > 0){
					return true;
				}
			}
		}else if (eventState.Equals (5) && m_pSActivityData.syncItemExchange != null) {
			for (int i=0; i<m_pSActivityData.syncItemExchange.Count; i++) {
				for (int j=0; j<m_pSActivityData.syncItemExchange[i].ItemsCount; j++) {
					int buyTime = m_pSActivityData.syncItemExchange [i].GetItems (j).BuyTime;
					int surplusBuyTime = buyTime - m_pSActivityData.syncItemExchange[i].GetItems(j).UserBuyTime;
					// The first item with buys left decides the result. It returns whether the
					// player holds at least the count of that item's first cost reward, read
					// through the Lua function, without looking at later items. BuyTime 3 and
					// UserBuyTime 1, with a cost of 10 against 8 held, gives false.
					if(surplusBuyTime > 0){
						bool isSecondTask = true;
						// Runs once, for cost reward index 0 only.
						for(int k = 0; k < 1; k++)
						{
							NRewardItemData pData = new NRewardItemData();
							pData.AwardType = m_pSActivityData.syncItemExchange[i].GetItems(j).GetCostReward(k).AwardType;
							pData.AwardId = m_pSActivityData.syncItemExchange[i].GetItems(j).GetCostReward(k).StuffItemId;
							pData.AwardCount = m_pSActivityData.syncItemExchange[i].GetItems(j).GetCostReward(k).StuffItemCount;
                            int currentCount = Convert.ToInt32(LuaScriptMgr.Instance.CallLuaFunction("GetRewardItemCurrentCount", pData)[0]);
							if(currentCount < m_pSActivityData.syncItemExchange[i].GetItems(j).GetCostReward(k).StuffItemCount)
							{
								isSecondTask = false;
							}
						}
						return isSecondTask;
					}
				}
			}
		}else if (eventState.Equals (7) && m_pSActivityData.syncOperActivitys != null && m_pSActivityData.syncOperActivitys.Count > 0) {
			// Only the first operation activity group is read; an item counts when its reward is
			// not taken and CanGotReward allows it.
			System.Collections.ArrayList pOperActivitys = m_pSActivityData.syncOperActivitys[0].GetAllActivityItemInfo();
			for (int i=0; i<pOperActivitys.Count; i++) {
				ActivityItemInfo pInfo = pOperActivitys[i] as ActivityItemInfo;
				if (pInfo.IsGotReward == false &&  pInfo.CanGotReward()) {
					return true;
				}
			}
		}else if (eventState.Equals (8) && m_pSActivityData.syncWeekContinuePurchases != null) {
			// A week purchase step counts when it is not yet claimed and CurrentPurchase has
			// reached its Value: 300 against Value 300 gives true.
			for (int i=0; i<m_pSActivityData.syncWeekContinuePurchases.PurchaseItemCount; i++) {
				int currentPurchase = m_pSActivityData.syncWeekContinuePurchases.CurrentPurchase;
				ContinuePurchaseItem pTmpData = m_pSActivityData.syncWeekContinuePurchases.PurchaseItemList [i];
				int value = pTmpData.Value;
				if(pTmpData.IsGet == false && currentPurchase >= value){
					return true;
				}
			}
		}else{
			return false;
		}
		return false;
	}

	[NoToLua]
	public void ReplacePlayerEventInfo(PlayerEvent info)
	{
		if (m_pData == null) {
			NDebug.Log ("ReplacePlayerEventInfo m_pData is null!");
			return;
		}
        List<PlayerEvent> pListData = m_pData as List<PlayerEvent>;
		if (!info.IsVisible) {
			for (int i=0; i<pListData.Count; i++) {
				if (info.Id == pListData [i].Id) {
					pListData.RemoveAt (i);
					break;
				}
			}
		} else {
			bool isFind = false;
			for (int i=0; i<pListData.Count; i++) {
				if (info.Id == pListData [i].Id) {
					pListData [i] = info;
					isFind = true;
					break;
				}
			}
			if(!isFind)
			{
				pListData.Add(info);
			}
		}
		// A non-empty list is also copied into m_pSActivityData.playerEvent; once the last event
		// is gone, BackView is called on the view container instead.
		if (pListData.Count > 0) {
            ArrayList pList = new ArrayList();
            pList.CopyFromEnumerator(pListData.GetEnumerator());
            m_pSActivityData.playerEvent = pList;
        }
        else
        {
            NViewContainerBase.Instance.BackView();
        }
	}

    /// <summary>
    /// ArrayList copy of GetPlayerEventListByType, for callers that need a non-generic collection.
    /// </summary>
    public ArrayList GetPlayerEventByType(int type)
    {
        ArrayList pList = new ArrayList();
        pList.CopyFromEnumerator(GetPlayerEventListByType(type).GetEnumerator());
        return pList;
    }

	[NoToLua]
    public List<PlayerEvent> GetPlayerEventListByType(int _type)
	{
		if (m_pData == null) {
            return new List<PlayerEvent>();
        }
        List<PlayerEvent> pListData = m_pData as List<PlayerEvent>;
        List<PlayerEvent> pListNewData = new List<PlayerEvent>();
        for (int i = 0; i < pListData.Count; i++)
        {
            if (pListData[i].Type.Equals(_type))
            {
                pListNewData.Add(pListData[i]);
            }
        }
        pListNewData.Sort(CompareSubType);
        return pListNewData;
	}

	/// <summary>
	/// Sort order for day items: DayIndex ascending, with Id breaking ties.
	/// </summary>
	private static int CompareEventContinueDay0List(com.norbelio.common.proto.client.SyncEventContinueDay0 param1, com.norbelio.common.proto.client.SyncEventContinueDay0 param2)
	{
		if (param1.DayIndex != param2.DayIndex) 
		{
			return param1.DayIndex.CompareTo(param2.DayIndex);
		}

		return  param1.Id.CompareTo( param2.Id);
	}
	/// <summary>
	/// Sort order for week purchase steps: Value ascending, with Id breaking ties.
	/// </summary>
	private static int CompareContinuePurchaseItemList(com.norbelio.common.proto.client.ContinuePurchaseItem param1, com.norbelio.common.proto.client.ContinuePurchaseItem param2)
	{
		if (param1.Value != param2.Value) 
		{
			return param1.Value.CompareTo(param2.Value);
		}
		
		return  param1.Id.CompareTo( param2.Id);
	}

    /// <summary>
    /// Returns the purchase-get-hero section, or null when the last SetSyncEvents found none.
    /// </summary>
    public com.norbelio.common.proto.client.SyncEventContinueDay GetAddUpPurchaseGetHero()
    {
        if (m_pSActivityData.syncPurchaseGetHeros != null)
        {
           return m_pSActivityData.syncPurchaseGetHeros;
        }
        return null;
    }

	/// <summary>
	/// Copies the items into a new list and sorts them with CompareEventContinueDay0List; the
	/// message itself keeps the order it was received in.
	/// </summary>
	public ArrayList GetSyncEventContinueDay0(com.norbelio.common.proto.client.SyncEventContinueDay syncEvent)
	{
		ArrayList pList = new ArrayList();
		List< com.norbelio.common.proto.client.SyncEventContinueDay0> m_data = new List<com.norbelio.common.proto.client.SyncEventContinueDay0>();
		for (int i=0; i<syncEvent.ItemsCount; i++) {
			m_data.Add(syncEvent.GetItems(i));
		}
		m_data.Sort(CompareEventContinueDay0List);
        pList.CopyFromEnumerator(m_data.GetEnumerator());
		return pList;
	}

	/// <summary>
	/// Same as above for week purchase steps, sorted with CompareContinuePurchaseItemList.
	/// </summary>
	public ArrayList GetSyncWeekContinuePurchaseItem(com.norbelio.common.proto.client.SyncWeekContinuePurchase syncEvent)
	{
		ArrayList pList = new ArrayList();
		List< com.norbelio.common.proto.client.ContinuePurchaseItem> m_data = new List<com.norbelio.common.proto.client.ContinuePurchaseItem>();
		for (int i=0; i<syncEvent.PurchaseItemCount; i++) {
			m_data.Add(syncEvent.GetPurchaseItem(i));
		}
		m_data.Sort(CompareContinuePurchaseItemList);
        pList.CopyFromEnumerator(m_data.GetEnumerator());
		return pList;
	}

	[NoToLua]
	public void ReplaceSyncPurchaseOneTime(com.norbelio.common.proto.client.PurchaseOneTime purchaseOneTime)
	{
		if (m_pSActivityData.syncDayPurchase != null) {
			SyncEventContinueDay.Builder builder = m_pSActivityData.syncDayPurchase.ToBuilder();
			builder.PurchaseOneTime = purchaseOneTime;
			m_pSActivityData.syncDayPurchase = builder.Build();
		}
	}

	//dayDiscount
	public void ReplaceSyncEventContinueDay0(SyncEventContinueDay0 continueDay)
	{
		if (m_pSActivityData.syncDayDiscount != null) {
			for (int i=0; i<m_pSActivityData.syncDayDiscount.ItemsCount; i++) {
				if (m_pSActivityData.syncDayDiscount.ItemsList[i].Id.Equals (continueDay.Id)) {
					SyncEventContinueDay.Builder builder = m_pSActivityData.syncDayDiscount.ToBuilder();
					builder.ItemsList[i] = continueDay;
					m_pSActivityData.syncDayDiscount = builder.Build();
					return;
				}
			}
		}
		if (m_pSActivityData.syncDayPurchase != null) {
			for (int i=0; i<m_pSActivityData.syncDayPurchase.ItemsCount; i++) {
				if (m_pSActivityData.syncDayPurchase.ItemsList[i].Id.Equals (continueDay.Id)) {
					SyncEventContinueDay.Builder builder = m_pSActivityData.syncDayPurchase.ToBuilder();
					builder.ItemsList[i] = continueDay;
					m_pSActivityData.syncDayPurchase = builder.Build();
					return;
				}
			}
		}
	}

	//timeDiscount , itemExcharge
	public void ReplaceSyncEventItem0(SyncEventItem0 item)
	{
		if (m_pSActivityData.syncTimeDiscount != null) {
			for (int i=0; i<m_pSActivityData.syncTimeDiscount.Count; i++) {
				if(m_pSActivityData.syncTimeDiscount[i].ItemsCount > 0)
				{
					for (int j=0; j<m_pSActivityData.syncTimeDiscount[i].ItemsCount; j++) {
						if (m_pSActivityData.syncTimeDiscount [i].ItemsList [j].Id.Equals (item.Id)) {
							SyncEventItem.Builder builder =  m_pSActivityData.syncTimeDiscount [i].ToBuilder();
							builder.ItemsList[j] = item;
							m_pSActivityData.syncTimeDiscount[i] = builder.Build();
							return;
						}
					}
				}
			}				
		}
		if (m_pSActivityData.syncItemExchange != null) {
			for (int i=0; i<m_pSActivityData.syncItemExchange.Count; i++) {
				if(m_pSActivityData.syncItemExchange[i].ItemsCount > 0)
				{
					for (int j=0; j<m_pSActivityData.syncItemExchange[i].ItemsCount; j++) {
						if (m_pSActivityData.syncItemExchange [i].ItemsList [j].Id.Equals (item.Id)) {
							SyncEventItem.Builder builder =  m_pSActivityData.syncItemExchange [i].ToBuilder();
							builder.ItemsList[j] = item;
							m_pSActivityData.syncItemExchange[i] = builder.Build();
							return;
						}
					}
				}
			}				
		}

	}

	//ContinuePurchaseItem
	public void ReplaceContinuePurchaseItem(int id)
	{
		SyncWeekContinuePurchase arrayData = m_pSActivityData.syncWeekContinuePurchases;
		if (arrayData != null) {
			for (int i=0; i<arrayData.PurchaseItemCount; i++) {
				if (arrayData.PurchaseItemList[i].Id.Equals(id)) {
					SyncWeekContinuePurchase.Builder builder = arrayData.ToBuilder();
					ContinuePurchaseItem.Builder ib= arrayData.PurchaseItemList[i].ToBuilder();
					ib.IsGet = true;
					builder.SetPurchaseItem(i, ib.Build());
					m_pSActivityData.syncWeekContinuePurchases = builder.Build();
					return;
				}
			}
		}
	}

	/// <summary>
	/// Items are returned in message order, unsorted.
	/// </summary>
	public ArrayList GetSyncEventItem0(SyncEventItem syncEvent)
	{
		ArrayList pList = new ArrayList();
		pList.CopyFromEnumerator (syncEvent.ItemsList.GetEnumerator ());
		return pList;
	}
	
	/// <summary>
	/// Rebuilds m_sActivityData in a fixed order. Operation activities (state 7) come first, then
	/// week purchase (8), day purchase (2), day discount (3), each time discount group (4), each
	/// item exchange group (5), each ads group (6), and finally player events with state 1. The
	/// returned ArrayList is a copy of that list.
	/// </summary>
	public ArrayList GetAllPlayerEvent()
	{
	
		m_sActivityData.Clear ();
		ArrayList pList = new ArrayList();
		List< com.norbelio.common.proto.client.PlayerEvent> m_playerEvent = m_pData as List< com.norbelio.common.proto.client.PlayerEvent> ;
		if (m_pSActivityData.syncOperActivitys != null) {
			for (int i=0; i<m_pSActivityData.syncOperActivitys.Count; i++) {
				SArrayAllActivityData pData = new SArrayAllActivityData();
				pData.isEventState = 7;
				pData.syncOperActivity = m_pSActivityData.syncOperActivitys[i];
				m_sActivityData.Add (pData);
			}
		}

		if (m_pSActivityData.syncWeekContinuePurchases != null) {
			SArrayAllActivityData pData = new SArrayAllActivityData();
			pData.isEventState = 8;
			pData.syncWeekContinuePurchase = m_pSActivityData.syncWeekContinuePurchases;
			m_sActivityData.Add(pData);
		}

		if (m_pSActivityData.syncDayPurchase != null) {
			SArrayAllActivityData pData = new SArrayAllActivityData();
			pData.isEventState = 2;
			pData.syncDayPurchase = m_pSActivityData.syncDayPurchase;
			m_sActivityData.Add(pData);
		}
		
		if (m_pSActivityData.syncDayDiscount != null) {
			SArrayAllActivityData pData = new SArrayAllActivityData();
			pData.isEventState = 3;
			pData.syncDayDiscount = m_pSActivityData.syncDayDiscount;
			m_sActivityData.Add(pData);
		}

		if (m_pSActivityData.syncTimeDiscount != null && m_pSActivityData.syncTimeDiscount.Count > 0) {
			for(int i=0; i < m_pSActivityData.syncTimeDiscount.Count; i++)
			{
				SArrayAllActivityData pData = new SArrayAllActivityData();
				pData.isEventState = 4;
				pData.syncTimeDiscount = m_pSActivityData.syncTimeDiscount[i];
				m_sActivityData.Add(pData);
			}
		}

		if (m_pSActivityData.syncItemExchange != null && m_pSActivityData.syncItemExchange.Count > 0) {
			for(int i=0; i < m_pSActivityData.syncItemExchange.Count; i++)
			{
				SArrayAllActivityData pData = new SArrayAllActivityData();
				pData.isEventState = 5;
				pData.syncItemExchange = m_pSActivityData.syncItemExchange[i];
				m_sActivityData.Add(pData);
			}
		}

		if (m_pSActivityData.syncAds != null && m_pSActivityData.syncAds.Count > 0) {
			for(int i=0; i < m_pSActivityData.syncAds.Count; i++)
			{
				SArrayAllActivityData pData = new SArrayAllActivityData();
				pData.isEventState = 6;
				pData.syncAds = m_pSActivityData.syncAds[i];
				m_sActivityData.Add(pData);
			}
		}

		if (m_playerEvent.Count > 0) {
			for (int i=0; i<m_playerEvent.Count; i++) {
                // Types 8 and 10 add one entry per event. For types 9 and 11, only events with
                // SubType 1 add an entry, and that entry holds the first event of the type's list
                // sorted by SubType then Id, not the event itself.
                if (m_playerEvent[i].Type == 8 || m_playerEvent[i].Type == 10)   
				{
					SArrayAllActivityData pData = new SArrayAllActivityData();
					pData.isEventState = 1;
					pData.playerEvent  = m_playerEvent[i];
					m_sActivityData.Add(pData);
				}
				else if (m_playerEvent[i].Type == 9 && m_playerEvent [i].SubType == 1)   //newbie
				{
					List< com.norbelio.common.proto.client.PlayerEvent> pList9 = GetPlayerEventListByType(9);
					SArrayAllActivityData pData = new SArrayAllActivityData();
					pData.isEventState = 1;
					pData.playerEvent  = pList9[0];
					m_sActivityData.Add(pData);
				}else if (m_playerEvent[i].Type == 11 && m_playerEvent [i].SubType == 1) {  //month card
					List< com.norbelio.common.proto.client.PlayerEvent> pList11 = GetPlayerEventListByType(11);
					SArrayAllActivityData pData = new SArrayAllActivityData();
					pData.isEventState = 1;
					pData.playerEvent  = pList11[0];
					m_sActivityData.Add(pData);
				}
			}
		}
		pList.CopyFromEnumerator (m_sActivityData.GetEnumerator ());
        return pList;
	}

	[NoToLua]
	public void SetOperActivity(List<OperActivity> operActivitys)
	{
		// An empty list leaves the previous value. SetSyncEvents replaces m_pSActivityData, so
		// this must be called after it or the activities are lost.
		if (operActivitys.Count > 0) {
			m_pSActivityData.syncOperActivitys = operActivitys;
		}
	}

	[NoToLua]
	public void SetSyncEvents(com.norbelio.common.proto.client.SyncEventResponse response)
	{
		// Builds a fresh container so that sections absent from the response end up unset instead
		// of keeping old values.
		SActivityData pSActivityData = new SActivityData ();
		if (response.HasDayPurchase) {
			pSActivityData.syncDayPurchase = response.DayPurchase;
		}
		if (response.HasDayDiscount) {
			pSActivityData.syncDayDiscount = response.DayDiscount;
		}

        if (response.HasPurchaseGetHero)
        {
            pSActivityData.syncPurchaseGetHeros = response.PurchaseGetHero;
        }
        // Broadcast on every sync; true only when the response carries the section.
        IsAddUpPurchaseIsShow = response.HasPurchaseGetHero;

		if (response.HasWeekContinuePurchase) {
			pSActivityData.syncWeekContinuePurchases = response.WeekContinuePurchase;
		}

		// Repeated sections are copied into lists only when non-empty, so an empty repeated field
		// also leaves its section unset.
		if (response.TimeDiscountCount > 0) {
			List< com.norbelio.common.proto.client.SyncEventItem> timeDiscountList = new List<com.norbelio.common.proto.client.SyncEventItem>();
			for(int i=0; i<response.TimeDiscountCount; i++)
			{
				timeDiscountList.Add(response.GetTimeDiscount(i));
			}
			pSActivityData.syncTimeDiscount = timeDiscountList;
		}

		if(response.ItemExchangeCount > 0) 
		{
			List< com.norbelio.common.proto.client.SyncEventItem> itemExchangeList = new List<com.norbelio.common.proto.client.SyncEventItem>();
			for(int i=0; i<response.ItemExchangeCount; i++)
			{
				itemExchangeList.Add(response.GetItemExchange(i));
			}
			pSActivityData.syncItemExchange = itemExchangeList;
		}

		if(response.AdsCount > 0)
		{
			List< com.norbelio.common.proto.client.SyncEventItem> adsList = new List<com.norbelio.common.proto.client.SyncEventItem>();
			for(int i=0; i<response.AdsCount; i++)
			{
				adsList.Add(response.GetAds(i));
			}
			pSActivityData.syncAds = adsList;
		}
		m_pSActivityData = pSActivityData;
	}

	[NoToLua]
	public int ComparePlayerEvent(com.norbelio.common.proto.client.PlayerEvent param1, com.norbelio.common.proto.client.PlayerEvent param2)
	{
		NSysEventList l = NGlobal.SysEvent.GetItemById (param1.EventId);
		NSysEventList r = NGlobal.SysEvent.GetItemById (param2.EventId);
		if(l.Sort_Line != r.Sort_Line)
		{
			return l.Sort_Line.CompareTo(r.Sort_Line);
		}
		return param1.Id.CompareTo( param2.Id);
	}

	[NoToLua]
	public int CompareSubType(com.norbelio.common.proto.client.PlayerEvent param1, com.norbelio.common.proto.client.PlayerEvent param2)
	{
		if (param1.SubType != param2.SubType) 
		{
			return param1.SubType.CompareTo(param2.SubType);
		}
		return param1.Id.CompareTo(param2.Id);
	}

	/// <summary>
	/// Hides the stored month card event. It builds a copy with the same Id and fields but with
	/// IsVisible false, so ReplacePlayerEventInfo removes it. Does nothing when MonthPlayerEvent is
	/// unset. BuildPartial builds without checking required fields.
	/// </summary>
	public void RefreshMonthCardActivity()
	{
		if (MonthPlayerEvent == null) {
			return;
		}
		PlayerEvent.Builder builder = PlayerEvent.CreateBuilder();
		builder.Id = MonthPlayerEvent.Id;
		builder.SetEventId(MonthPlayerEvent.EventId);
		builder.SetType(MonthPlayerEvent.Type);
		builder.SetSubType(MonthPlayerEvent.SubType);
		builder.SetTarget(MonthPlayerEvent.Target);
		builder.SetIsAccept(MonthPlayerEvent.IsAccept);
		builder.SetIsVisible(false);
		ReplacePlayerEventInfo (builder.BuildPartial ());
	}

	/// <summary>
	/// Only stored and returned here.
	/// </summary>
	public int TabIndex {
		set {
			m_tabIndex = value;
		}
		get {
			return m_tabIndex;
		}
	}

	public com.norbelio.common.proto.client.PlayerEvent MonthPlayerEvent {
		get {
			return m_monthPlayerEvent;
		}
		set {
			m_monthPlayerEvent = value;
		}
	}
}
