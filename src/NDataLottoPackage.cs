/*
 * Keeps the last SyncLottoTimeResponse. Each SetData copies its free-draw cooldowns and daily
 * count into NGlobal.MGame, where the lotto panels read them. UpdateLottoAward changes the draw
 * counters locally by rebuilding the message through builders, and GetLottoAwardsByType returns
 * one award entry.
 */
using com.norbelio.common.proto.client;
public class NDataLottoPackage : NDataPackage
{
    public NDataLottoPackage() : base() { }

    override protected void RequestData()
    {
        base.RequestData();
    }

    public override void SetData(object pData)
    {
        base.SetData(pData);
        CheckInterval();
    }

    public void CheckInterval()
    {
        SyncLottoTimeResponse msg = m_pData as SyncLottoTimeResponse;
        SyncLottoTimeResponse.Builder builder = msg.ToBuilder();
        NGlobal.MGame.syncGold = (int)msg.SecsToGoldFree;
        NGlobal.MGame.syncRmb = (int)msg.SecsToRmbFreeSecs;
        // The daily count is taken from the first award entry, so the response must contain at
        // least one.
        NGlobal.MGame.lotto_freeCount = msg.GetLottoAwards(0).DailyCount;

        // Each award is passed through its builder and rebuilt with BuildPartial, then the whole
        // message is replaced the same way.
        for (int i = 0; i < builder.LottoAwardsCount; i++)
        {
            LottoAwards.Builder _Lbuilder = builder.LottoAwardsList[i].ToBuilder();
            builder.LottoAwardsList[i] = _Lbuilder.BuildPartial();
        }
        m_pData = builder.BuildPartial();
    }

    public void UpdateLottoAward(LottoType type, LottoRPCType rpctype)
    {
        SyncLottoTimeResponse msg = m_pData as SyncLottoTimeResponse;
        SyncLottoTimeResponse.Builder builder = msg.ToBuilder();

        for (int i = 0; i < builder.LottoAwardsCount; i++)
        {
            LottoAwards.Builder _Lbuilder = builder.LottoAwardsList[i].ToBuilder();
            // Only the first entry of the given type changes. Any rpc type other than the two
            // named common rmb ones counts as a free single draw.
            if (_Lbuilder.LottoType == type)
            {
                if (rpctype == LottoRPCType.LOTTO_RPC_ONE_COMMON_AWARD_BY_RMB)
                {
                    _Lbuilder.RmbOneCommonTime++;
                }
                else if (rpctype == LottoRPCType.LOTTO_RPC_TEN_COMMON_AWARD_BY_RMB)
                {
                    _Lbuilder.RmbTenCommonTime++;
                }
                else
                {
                    _Lbuilder.RmbOneFreeTime++;
                }
                builder.LottoAwardsList[i] = _Lbuilder.BuildPartial();
                break;
            }
        }

        // The rebuilt message replaces m_pData, so later GetLottoAwardsByType calls and the panels
        // see the new counts.
        m_pData = builder.BuildPartial();
    }

    public LottoAwards GetLottoAwardsByType(LottoType type)
    {
        SyncLottoTimeResponse msg = m_pData as SyncLottoTimeResponse;
        // Returns null when no entry has the given type.
        for (int i = 0; i < msg.LottoAwardsCount; i++)
        {
            LottoAwards.Builder _Lbuilder = msg.LottoAwardsList[i].ToBuilder();
            if (msg.LottoAwardsList[i].LottoType == type)
            {
                return msg.LottoAwardsList[i];
            }
        }
        return null;
    }
}
