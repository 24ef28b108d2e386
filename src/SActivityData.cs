/*
 * Plain holders for activity data: SActivityData keeps a list for each activity kind, while
 * SArrayAllActivityData keeps one entry of each kind plus an isEventState int.
 */
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;


/// <summary>
/// 游戏活动时数据
/// </summary>
[NoToLua]
public class SActivityData {
    public ArrayList playerEvent;  
    public SyncEventContinueDay syncDayPurchase;
    public SyncEventContinueDay syncDayDiscount;
    public List<SyncEventItem> syncTimeDiscount;
    public List<SyncEventItem> syncItemExchange;
    public List<SyncEventItem> syncAds;
    public List<OperActivity> syncOperActivitys;
    public SyncWeekContinuePurchase syncWeekContinuePurchases;
    public SyncEventContinueDay syncPurchaseGetHeros;
}

/// <summary>
/// Field names mirror SActivityData in singular form, holding one element where the other holds a
/// list or ArrayList.
/// </summary>
public class SArrayAllActivityData {
	public int isEventState;
	public PlayerEvent playerEvent;
	public SyncEventContinueDay syncDayPurchase;
	public SyncEventContinueDay syncDayDiscount;
	public SyncEventItem syncTimeDiscount;
	public SyncEventItem syncItemExchange;
	public SyncEventItem syncAds;
	public OperActivity syncOperActivity;
	public SyncWeekContinuePurchase syncWeekContinuePurchase;
	public SyncEventContinueDay syncPurchaseGetHero;
}
