using com.norbelio.common.proto.client;

/// <summary>
/// The limited VIP shop granted to players below the VIP level of "vip_shop_vipLv_limit": how
/// long the grant still runs (counting down from when it arrived), whether the lobby shows it,
/// and whether today's question to the server was sent.
/// </summary>
public class NDataVipShopPackage : NDataPackage
{
    public bool isSyncShow;
    public bool isTodaySend;

    private int m_endSecs;
    private NSyncTimer m_timer = new NSyncTimer();

    public NDataVipShopPackage()
    {
    }

    /// <summary>
    /// Seconds the grant still runs; 0 once over.
    /// </summary>
    public int endSecs
    {
        get { return System.Math.Max(0, m_timer.FullGoldTime(m_endSecs)); }
        set
        {
            m_endSecs = value;
            m_timer.StartTime = NSyncTimer.GetLocalTime();
        }
    }

    /// <summary>
    /// Takes the shop's state from a sync (SyncVipShop: EndSecs, IsTodaySend).
    /// </summary>
    public override void SetData(object pData)
    {
        SyncVipShop sync = pData as SyncVipShop;
        if (sync != null)
        {
            endSecs = sync.EndSecs;
            isSyncShow = sync.EndSecs > 0;
            isTodaySend = sync.IsTodaySend;
        }
        base.SetData(pData);
    }

    /// <summary>
    /// After a battle, asks the server once a day whether the grant opens, for players below the
    /// VIP level that has the shop anyway.
    /// </summary>
    public void IsSendVipMsg()
    {
        if (isTodaySend || NGlobal.MGame.Vip.VipLevel >= NGlobal.SysConfig.GetIntConfigValue("vip_shop_vipLv_limit"))
        {
            return;
        }
        NRequest.RequestIsShowVipShop();
    }
}
