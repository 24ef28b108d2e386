/*
 * Holds client-side arena state: the current rank, a cooldown value with the sync timer it
 * restarts, the history list, and award states keyed by award id. It also holds buy and refresh
 * counters and the currency totals of awards still open. SetAllMoney runs each ranking award
 * through GetAwardStateById and sums only the awards whose state is 0. ClearData resets only the
 * task flag and the daily buy count on top of the base reset.
 */
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NDataCompetitionPackage : NDataPackage
{
	private int m_curRank;
	private NSyncTimer m_syncCompetitionTimer = new NSyncTimer();
	private int m_sync_competition;
	private CompetitionHistoryListResponse m_competitionHistoryListRes;
	public Dictionary<int, int> SyncAwardsId = new Dictionary<int, int>();
    private int m_addGold = 0;
    private int m_addRmb = 0;
    private int m_addCurrency = 0;
    private int m_viewIndex = 0;
 
    public NDataCompetitionPackage(){}



    public bool CompletionTaskComplete { get; set; }

	public int CurRank
	{
		get { return m_curRank; }
		set 
		{
			m_curRank = value;
			// Reaching rank 1 sets the flag. Setting any other rank leaves it unchanged, so only
			// ClearData turns it back off.
			if (value == 1) CompletionTaskComplete = true;
		}
	}

	public int CurCompetionCount { get; set; }

	// The arena standings of the last CompetitionRanking answer.
	public CompetitionRankingResponse competitionRanking;

	public NSyncTimer SyncCompetitionTimer
	{
		get { return m_syncCompetitionTimer; }
	}

	public int SyncCompetion
	{
		get { return m_sync_competition; }
		set
		{
			// Each assignment restarts the timer from local time, so a countdown based on this
			// value is measured from the moment it was last set.
			m_syncCompetitionTimer.StartTime = NSyncTimer.GetLocalTime();
			m_sync_competition = value;
		}
	}

	public int HistoryMaxRanking
	{
		get { return NGlobal.MGame.playerInfo.CompetitionMaxRanking; }
	}

	public int TodayBuyCount {get; set;}

	public int FreshCount { get; set; }
	public int MaxRankingDepth { get; set; }

	public CompetitionHistoryListResponse CompetitionHistoryListRes
	{
		get { return m_competitionHistoryListRes; }
		set { m_competitionHistoryListRes = value; }
	}

	public override void ClearData()
	{
		base.ClearData();
		CompletionTaskComplete = false;
		TodayBuyCount = 0;
	}
	
	/// <summary>
	/// Returns 2 when the historical best ranking number is greater than rankDown. For example,
	/// HistoryMaxRanking 50 with rankDown 20 gives 2. Otherwise it returns the synced state for
	/// awardId, or 0 when none was synced.
	/// </summary>
	public int GetAwardStateById(int rankDown, int awardId)
	{
		int state = 0;
		if (HistoryMaxRanking > rankDown)
		{
			state = 2;
		}
		else if (SyncAwardsId.ContainsKey(awardId))
		{
			state = SyncAwardsId[awardId];
		}
		else state = 0;

		return state;   
	}

    public int AddGlod
    {
        get
        {
            return m_addGold;
        }
        set
        {
            m_addGold = value;
        }
    }

    public int AddRmb
    {
        get
        {
            return m_addRmb;
        }
        set
        {
            m_addRmb = value;
        }
    }

    public int AddCurrency
    {
        get
        {
            return m_addCurrency;
        }
        set
        {
            m_addCurrency = value;
        }
    }

    public int ViewIndex
    {
        get
        {
            return m_viewIndex;
        }
        set
        {
            m_viewIndex = value;
        }
    }

    public void SetAllMoney(int rankType)
    {
        List<NSysRankingAward> awadList = NGlobal.SysRankingAwardList.GetRankingAwardByType(rankType);
        // The totals are zeroed before summing, so repeated calls do not add up.
        m_addGold = m_addRmb = m_addCurrency = 0;
        for (int i = 0; i < awadList.Count; i ++ )
        {
            NSysRankingAward award = awadList[i];
            int state = GetAwardStateById(award.rank_down, award.ID);
            if (state == 0)
            {
                m_addRmb += award.AwardCountByType((int)AwardType.RMB);
                m_addGold += award.AwardCountByType((int)AwardType.GOLD);
                m_addCurrency += award.AwardCountByType((int)AwardType.CURRENCY);
            }
        }
    }

    public bool GetAwardBtnPoint()
    {
        // True as soon as any award state has been synced, whatever its value.
        if(SyncAwardsId.Count > 0)
        {
            return true;
        }
        return false;
    }
}
