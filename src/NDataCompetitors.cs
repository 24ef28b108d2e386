/*
 * Two UI tree leaves for the arena screen. NDataCompetitors fills its competitor slots from the
 * "_competitors" tree value, or shows a label when there are none. NDataCompititionContent takes a
 * fight count as its data and shows one of four controls: cooldown reset, remaining fights, use
 * item, or buy fights. Its click handlers check currency or VIP limits, confirm through dialogs
 * and send requests. A coroutine ticks the cooldown each second and, at zero, pushes the content
 * event again so the control is chosen anew.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using com.norbelio.common.proto.client;


public class NDataCompetitors :  NTreeLeaf
{
	public NDekaronedPlayerItem[] m_compitiors;
	public UILabel firstLabel;

	public NDataCompetitors()
	{}

	protected override void TreeData(string eventKey, object data)
	{
		IList<Competitor> competitor = Value<IList<Competitor>>("_competitors");
		// Every slot is hidden first, so slots left over from a longer previous list do not stay
		// visible.
		for (int i = 0; i < m_compitiors.Length; i++)
		{
			m_compitiors[i].gameObject.SetActive(false);
		}

		if (competitor.Count > 0)
		{
			firstLabel.gameObject.SetActive(false);
			// Fills one slot per competitor in order, which relies on the list being no longer
			// than m_compitiors.
			for (int i = 0; i < competitor.Count; i++)
			{
				m_compitiors[i].gameObject.SetActive(true);
				m_compitiors[i].SetCompetitorActor(competitor[i]);
			}
		}
		else
		{
			firstLabel.gameObject.SetActive(true);
		}
	}
}

/// <summary>
/// Decides which fight control is shown from the cooldown, free fights, held items and prices.
/// </summary>
public class NDataCompititionContent : NTreeLeaf
{
	public UILabel m_num;
	public UILabel m_timer;
	public GameObject m_countObj;
	public GameObject buyCountObj;
	public GameObject useItemObj;
	public UIButton m_resetButton;
    public UILabel freeFreshLabel;
    public UILabel rmbLabel;
    public UILabel itemCountLabel;

    private int freeCompetitionNum;
	private int curTime;
	private int curCount;
	private bool isTime;
    private int buyCountPrice;
    private int buyFreshPrice;

    static InfoDelegate bby;

	/// <summary>
	/// Hides all four controls, so TreeData then enables at most one of them.
	/// </summary>
	void initButtonState()
	{
		m_countObj.SetActive(false);        
		m_resetButton.gameObject.SetActive(false);
        buyCountObj.SetActive(false);
        useItemObj.SetActive(false);
	}

	protected override void TreeData(string eventKey, object data)
	{
		base.TreeData(eventKey, data);
		// The data value is subtracted from the configured free count. With a config of 5 and data
		// of 2, curCount is 3.
		freeCompetitionNum = Convert.ToInt32(data);
		curTime = NGlobal.MGame.CompetionPackage.SyncCompetion;
		curCount = NGlobal.SysConfig.GetIntConfigValue("Free_Competition_num") - freeCompetitionNum;
		initButtonState();
        // The refresh price depends on FreshCount. A price of 0 or less shows text key 2005 in
        // place of a number.
        buyFreshPrice = NGlobal.MGame.SysPurchaseCost((int)PurchaseType.PVP_RESHCOUNT, NGlobal.MGame.CompetionPackage.FreshCount);
        if (buyFreshPrice <= 0){
            freeFreshLabel.text = NManagerLanguage.TextByKeyAndValue(2005);
        } else{
            buyFreshPrice = NGlobal.MGame.SysPurchaseCost((int)PurchaseType.PVP_RESHCOUNT, NGlobal.MGame.CompetionPackage.FreshCount);
            freeFreshLabel.text = buyFreshPrice.ToString();
        }
        

		// Order of priority: an active cooldown wins over remaining fights, which win over a held
		// item, which wins over buying.
		if (curTime > 0)
		{
			m_resetButton.gameObject.SetActive(true);
            rmbLabel.text = NGlobal.SysConfig.GetIntConfigValue("buyTimePrice").ToString();
			isTime = true;
			SetRefrushTime();
		}
		else if (curCount > 0)
		{
			m_countObj.SetActive(true);
			m_num.text = string.Format("{0}", curCount.ToString());
		}
        else
        {
            // With no free fights left, the use-item control is offered while the configured item
            // is held, and buying only when none is held.
            int itemId = NGlobal.SysConfig.GetIntConfigValue("pvpItemId");
            int itemCount = NGlobal.MGame.StuffInfoPackage.ItemCount(itemId);
            if(itemCount > 0)
            {
                useItemObj.SetActive(true);
                itemCountLabel.text = string.Format("x{0}", itemCount);
            }
            else
            {
                buyCountObj.SetActive(true);
                buyCountPrice = NGlobal.MGame.SysPurchaseCost((int)PurchaseType.PVP, NGlobal.MGame.CompetionPackage.TodayBuyCount);
                rmbLabel.text = buyCountPrice.ToString();
            }
        }
	}

	public void ClickReplaceRpc()
	{
		// A player at rank 1 gets a tip and no request is sent.
		if (NGlobal.MGame.CompetionPackage.CurRank.Equals(1))
		{
			NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue("error_code_noChange"));
			return;
		}
		// Gold is checked against the buyFreshPrice computed in the last TreeData.
		if (NGlobal.MGame.playerInfo.Gold >= buyFreshPrice)
		{
			NRequest.CompetitionReplaceRequest(freeCompetitionNum);
			return ;
		}
		else
		{
			NContainerLobby.Instance.GoldLack();
		}
	}

	public void ClickBuyTimerRpc()
	{
		int price = NGlobal.SysConfig.GetIntConfigValue("buyTimePrice");
		// The Rmb check happens before the dialog, and the VIP unlock check only after the player
		// confirms.
		if (NGlobal.MGame.playerInfo.Rmb >= price)
		{
			string str = NManagerLanguage.TextByKeyAndValue(2028, new object[]{ price });
			NContainerLobby.Instance.CreateInfo( str, EMessageType.EMT_TWOBTN,
				delegate() {
					NSysVipFunction vipFuncTion = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)VipFunctionType.PVP_UNLOCK_TIME);
					// Needs the PVP_UNLOCK_TIME function unlocked at the current VIP level. The
					// tip text depends on the REFORM_VIP client config state.
					if (vipFuncTion == null || !vipFuncTion.UnLock)
					{
						if (NGlobal.MGame.ClientConfigState(ClientConfigType.REFORM_VIP))
						{
							NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(80524));
						}
						else
						{
							string tips = NManagerLanguage.TextByKeyAndValue(524, 
								new object[]{NGlobal.VipFunctionList.VipFunctionUnLock((int)VipFunctionType.PVP_UNLOCK_TIME)});
							NContainerLobby.Instance.OpenTips(tips);
						}
						return;
					}
					NRequest.BuyTimerRequest(freeCompetitionNum);
				}, null);
		}
		else
		{
			NContainerLobby.Instance.TipTopUp();
		}
	}

    public void ClickBuyCountRpc()
    {
        if (NGlobal.MGame.playerInfo.Rmb >= buyCountPrice)
        {
            string str = NManagerLanguage.TextByKeyAndValue(2029, new object[] { buyCountPrice });
            NContainerLobby.Instance.CreateInfo(str, EMessageType.EMT_TWOBTN,
                delegate()
                {
                    NSysVipFunction vipFuncTion = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)VipFunctionType.PVP_COUNT);
                    // Buying is blocked once today's buys reach the VIP Count1 limit. For example,
                    // Count1 3 with TodayBuyCount 3 shows the tip and sends nothing.
                    if (vipFuncTion == null || vipFuncTion.Count1 <= NGlobal.MGame.CompetionPackage.TodayBuyCount)
                    {
                        if (NGlobal.MGame.ClientConfigState(ClientConfigType.REFORM_VIP))
                        {
                            NContainerLobby.Instance.OpenTips(82053);
                        }
                        else NViewContainerBase.Instance.OpenTips(2053);
                        return;
                    }

                    NRequest.BuyCountRequest();

                }, null);
        }
        else
        {
            NContainerLobby.Instance.TipTopUp();
        }
    }

    public void ClickUseItem()
    {
        int itemId = NGlobal.SysConfig.GetIntConfigValue("pvpItemId");
        int itemCount = NGlobal.MGame.StuffInfoPackage.ItemCount(itemId);
        StuffInfo info = NGlobal.MGame.StuffInfoPackage.GetStuffInfoByItemId(itemId);
        string str = NManagerLanguage.TextByKeyAndValue("addPvp_item", new object[] {itemCount});
        string titleStr = NManagerLanguage.TextByKeyAndValue(2000);
        string okStr = NManagerLanguage.TextByKeyAndValue(196);
        NContainerLobby.Instance.CreateCustomInfo(str, titleStr, okStr, EMessageType.EMT_TWOBTN,
            () =>
            {
                // Uses one item. Its callback refreshes item views and re-pushes this content with
                // the package's CurCompetionCount.
                NRequest.RequestUseConsumeItem(info.Id, 1, 0, () =>
                {
                    NForestRoot.Broadcast("_stuffUpdate");
                    NForestRoot.Broadcast("_compititionContent1", NGlobal.MGame.CompetionPackage.CurCompetionCount);
                });
            }, null);
    }

    /// <summary>
    /// Makes the same item-versus-buy choice as TreeData, based on the current item count.
    /// </summary>
    public void ClickUseItemOrBuycount()
    {
        int itemId = NGlobal.SysConfig.GetIntConfigValue("pvpItemId");
        int itemCount = NGlobal.MGame.StuffInfoPackage.ItemCount(itemId);
        if (itemCount > 0)
        {
            ClickUseItem();
        }
        else
        {
            ClickBuyCountRpc();
        }
    }

    public void SetRefrushTime()
    {
        StartCoroutine(SetCompetitionTime());
    }
    IEnumerator SetCompetitionTime()
    {
        while (isTime)
        {
            NSyncTimer syncTimer = NGlobal.MGame.CompetionPackage.SyncCompetitionTimer;
            // next is the number of seconds left. For 125 the label shows 02:05. Minutes are taken
            // mod 60, so whole hours are not shown.
            var next = syncTimer.FullCompetitionTime(curTime);
            var nextsec = next % 60;
            var nextmin = (next / 60) % 60;
            string str = string.Format("{0:D2}:{1:D2}", nextmin, nextsec);
            string str2 = NManagerLanguage.TextByKeyAndValue(333, new object[] { str });
            m_timer.text = str2;
            // At zero the package cooldown is cleared and the content is pushed again, so TreeData
            // no longer takes the timer branch. Setting isTime false ends the loop after this last
            // one-second wait.
            if (next <= 0)
            {
                isTime = false;
                NGlobal.MGame.CompetionPackage.SyncCompetion = 0;
                Push("_compititionContent1", freeCompetitionNum);
            }
            yield return new WaitForSeconds(1);
        }
    }
}
