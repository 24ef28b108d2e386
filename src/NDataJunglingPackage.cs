/*
 * Keeps the client's jungling team state in two maps that must stay in step: one team record per
 * team id, and one status per actor id. RequestData asks the server for the teams, and
 * CacheActorStatus rebuilds both maps from the reply, so queries return null, zero or false until
 * that callback has run. Select and cancel calls move actor ids in and out of a team's slots while
 * updating their status. GetJunglingPackageDataList turns the records back into update requests.
 * Reward checks read either the status map or the teams' end times.
 */
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NDataJunglingPackage : NDataPackage
{
    /// <summary>
    /// Status per actor id. An actor not yet in the map reads as NONE, and GetJunglingActorStatus
    /// adds it on first lookup.
    /// </summary>
    Dictionary<int, JunglingStatus> actorStatusDict = new Dictionary<int, JunglingStatus>();
    /// <summary>
    /// Team records keyed by player team id, not by jungling id, so lookups by jungling id scan all
    /// values.
    /// </summary>
    Dictionary<int, NJunglingPackageData> dictPackageData = new Dictionary<int, NJunglingPackageData>();

    protected override void RequestData()
    {
        // CacheActorStatus runs as the response callback, so both maps are filled only after the
        // reply arrives.
        NRequest.RequestSyncJunglingPlayerTeam(CacheActorStatus);
    }

    protected void CacheActorStatus(SyncJunglingPlayerTeamResponse response)
    {
        // Both maps are rebuilt from scratch, so local selections made before this reply are
        // dropped.
        dictPackageData.Clear();
        actorStatusDict.Clear();

        for (int i = 0; i < response.JunglingTeamResponseCount; i++)
        {
            NJunglingPackageData packageData = new NJunglingPackageData();
            packageData.junglingId = response.JunglingTeamResponseList[i].JunglingId;
            packageData.junglingStartTime = response.JunglingTeamResponseList[i].JunglingStartTime;
            packageData.junglingEndTime = response.JunglingTeamResponseList[i].JunglingEndTime;
            packageData.junglingStatus = (int)response.JunglingTeamResponseList[i].JunglingStatus;

            //actor card id
            string[] cids = response.JunglingTeamResponseList[i].PlayerTeamResponse.PlayerCardIds.Split(new char[] { ';' });
            // Each position j in the semicolon-separated card id string is slot j; an empty or
            // non-numeric segment leaves cid at 0 through TryParse.
            for (int j = 0; j < cids.Length; j++)
            {
                //actorid
                int cid = 0;
                int.TryParse(cids[j], out cid);
                OwnedCardInfo owned = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfoById(cid);
                if (owned != null)
                {
                    // A slot is written only where playerTeamIdList already has an element, and it
                    // stores the actor id rather than the card id.
                    if (j < packageData.playerTeamIdList.Count)
                    {
                        packageData.playerTeamIdList[j] = owned.ActorId;
                    }

                    // Card id 0 gets no status entry. Dictionary.Add throws if the same actor id
                    // is added twice, so each actor is expected in at most one team of the reply.
                    if (cid != 0)
                    {
                        actorStatusDict.Add(owned.ActorId, response.JunglingTeamResponseList[i].JunglingStatus);
                    }
                }
            }
            // The team id becomes the key; a later entry with the same team id replaces the
            // earlier one.
            packageData.playerTeamId = response.JunglingTeamResponseList[i].PlayerTeamResponse.TeamId;

            //小队映射
            dictPackageData[packageData.playerTeamId] = packageData;
        }
    }

    /// <summary>
    /// Linear scan that returns the first team whose jungling id matches, or null.
    /// </summary>
    public NJunglingPackageData GetJunglingPackageDataByID(int junglingid)
    {
        foreach (var item in dictPackageData)
        {
            if (item.Value.junglingId == junglingid)
            {
                return item.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Updates every team with this jungling id, not only the first, and pushes the new status to
    /// the id held in each of its slots.
    /// </summary>
    public void SetJunglingPackageDataByID(int junglingid,int starttime, int endtime, int status )
    {
        foreach (var item in dictPackageData)
        {
            if (item.Value.junglingId == junglingid)
            {
                item.Value.junglingStartTime = starttime;
                item.Value.junglingEndTime = endtime;
                item.Value.junglingStatus = status;
                //设置actor的状态
                for (int i = 0; i < item.Value.playerTeamIdList.Count; i++)
                {
                    SetJunglingActorStatus((int)item.Value.playerTeamIdList[i], (JunglingStatus)status);
                }
            }
        }
    }

    /// <summary>
    /// Has a side effect: an unknown actor id is stored as NONE, and Cancel and Select depend on
    /// that before indexing the map directly.
    /// </summary>
    public int GetJunglingActorStatus(int actorid)
    {
        if (actorStatusDict.ContainsKey(actorid))
        {
            return (int)actorStatusDict[actorid];
        }
        else
        {
            actorStatusDict.Add(actorid, JunglingStatus.NONE);
        }
        return (int)JunglingStatus.NONE;
    }

    public void SetJunglingActorStatus(int actorid, JunglingStatus status)
    {
        if (actorStatusDict.ContainsKey(actorid))
        {
            actorStatusDict[actorid] = status;
        }
        else
        {
            actorStatusDict.Add(actorid, status);
        }
    }

    //职责链根据actorID查询小队工作方式：1：取消2：选入3：正在奖励4：可以领取奖励

    /// <summary>
    /// 小队，index
    /// </summary>
    public void CancelJunglingActor(int teamid, int actorid,int index)
    {
        
        // This lookup guarantees actorStatusDict has a key for actorid, so the direct index below
        // cannot throw KeyNotFoundException.
        int actorStatus = GetJunglingActorStatus(actorid);
        //IF工作类型：正在奖励、可领取奖励。直接返回
        if (actorStatusDict[actorid] == JunglingStatus.REWARDING || actorStatusDict[actorid] == JunglingStatus.REWARDABLE)
        {
            return;
        }
        //验证小队符合条件
        if (!dictPackageData.ContainsKey(teamid))
        {
            return;
        }
        //验证位置符合条件
        if (index >= 4)
        {
            return;
        }
        //重置主角队代表JunglingStatus.None
        SetJunglingActorStatus(actorid, JunglingStatus.NONE);
        //清除actor信息
        NJunglingPackageData packageData = dictPackageData[teamid];
        // Only this slot is cleared to 0; other teams keep their slots and the actor keeps its map
        // entry.
        packageData.playerTeamIdList[index] = (int)0;
        
    }

    /// <summary>
    /// 小队，index
    /// </summary>
    public void SelectJunglingActor(int teamid, int actorid,  int index)
    {
        // As in CancelJunglingActor, this adds a NONE entry for a new actor before the map is
        // indexed.
        int actorStatus = GetJunglingActorStatus(actorid);
        //IF工作类型：正在奖励、可领取奖励。直接返回
        if (actorStatusDict[actorid] == JunglingStatus.REWARDING || actorStatusDict[actorid] == JunglingStatus.REWARDABLE)
        {
            return;
        }
        //验证小队符合条件
        if (!dictPackageData.ContainsKey(teamid))
        {
            return;
        }
        //验证位置符合条件
        if (index >= 4)
        {
            return;
        }
        // Removes the actor from any slot it already holds in any team, the target team included,
        // so an actor never sits in two slots. Example: actor 7 in team 2 slot 1, selected into
        // team 3 slot 0, leaves team 2 slot 1 at 0.
        foreach (var item in dictPackageData)
        {
            for (int i = 0; i < item.Value.playerTeamIdList.Count; i++)
			{
                int _actorid = (int)item.Value.playerTeamIdList[i];
                if (_actorid == actorid)
                {
                    //重置从前的actorID为空闲状态代表JunglingStatus.None
                    SetJunglingActorStatus(actorid, JunglingStatus.NONE);
                    //清除上一个替换的actor信息
                    item.Value.playerTeamIdList[i] = (int)0;
                }
			}
        }

        NJunglingPackageData newpackageData = dictPackageData[teamid];
        // Whoever held the target slot is freed. Continuing the example, if actor 9 was in team 3
        // slot 0 it becomes NONE, and actor 7 takes the slot as SELECTED.
        int oldactorid = (int)newpackageData.playerTeamIdList[index];
        if (oldactorid != 0)
        {            
            //重置从前的actorID为空闲状态代表JunglingStatus.None
            SetJunglingActorStatus(oldactorid, JunglingStatus.NONE);
        }
        //选入actor信息
        newpackageData.playerTeamIdList[index] = (int)actorid;
        //加入主角队的状态
        SetJunglingActorStatus(actorid, JunglingStatus.SELECTED);
    }


    //计算小队战力
    public int GetSelectActorPower(int itemid)
    {
        // Sums FightNum over the team's filled slots. Slots holding 0 and actors without card info
        // add nothing, and an unknown team gives 0.
        if (dictPackageData.ContainsKey(itemid))
        {
            NJunglingPackageData packageData = dictPackageData[itemid];
            int _power = 0;
            for (int i = 0; i < packageData.playerTeamIdList.Count; i++)
            {
                int playerid = (int)packageData.playerTeamIdList[i];
                if (playerid == 0)
                {
                    continue;
                }
                // Slots hold actor ids, so the card is looked up by actor id here, unlike the
                // card-id lookup used when caching.
                OwnedCardInfo cardinfo = NGlobal.MActor.GetOwnedCardInfo(playerid);
                if (cardinfo != null)
                {
                    _power += cardinfo.FightNum;
                }
            }
            return _power;
        }
        return 0;
    }

    [NoToLuaAttribute]
    public List<UpdatePlayerTeamRequest> GetJunglingPackageDataList()
    {
        List<UpdatePlayerTeamRequest> packageList = new List<UpdatePlayerTeamRequest>();
        foreach (var item in dictPackageData)
        {
            // One request per team. A team whose jungling entry needs a higher player level is
            // left out; for example, level 20 against RankLimit 25 is skipped.
            NSysAutoJungling autoJungling = NGlobal.SysAutoJunglingList.GetAutoJunglingItem0(item.Value.junglingId);
            if (NGlobal.MGame.playerInfo.Level < autoJungling.RankLimit)
            {
                continue;
            }
            UpdatePlayerTeamRequest.Builder builder = UpdatePlayerTeamRequest.CreateBuilder();
            builder.PlayerCardIds = item.Value.GetPlayerIds();
            builder.TeamId = item.Value.playerTeamId;
            packageList.Add(builder.Build());
        }
        return packageList;
    }

    public int GetLocalTime()
    {
        // Converts the heartbeat's current time into server time so it can be compared with the
        // end times from the server.
        int nowlocaltime = NGlobal.MGame.syncTimer.NowServerTime(NGlobal.MGame.syncHeart.CurrentTime);
        return nowlocaltime;
    }

    public bool HaveCanRewardJungling()
    {
        // True when any actor is marked REWARDABLE; no time is checked.
        return actorStatusDict.ContainsValue(JunglingStatus.REWARDABLE);        
    }

    [NoToLuaAttribute]
    public bool HaveCanRewardJungling(List<int> syncTimer)
    {
        // A non-positive time means server time is not known yet, so the check reports false.
        int nowlocaltime = GetLocalTime();
        if (nowlocaltime<=0)
        {
            NDebug.LogError("HaveCanRewardJungling Error localtime = 0!");
            return false;
        }
        if (syncTimer != null)
        {
            // Any positive timer already passed counts, and entries of 0 or less are ignored. With
            // now at 1000 and timers [0, 1200, 950], 950 makes it true.
            for (int i = 0; i < syncTimer.Count; i++)
            {
                if (syncTimer[i] < nowlocaltime && syncTimer[i] > 0)
                {
                    return true;
                }
            }
        }
        if (dictPackageData.Count == 0)
        {
            return false;
        }
        foreach (var item in dictPackageData)
        {
            // Otherwise a team whose positive end time is already past makes it true; end times of
            // 0 or less are ignored.
            if (item.Value.junglingEndTime < nowlocaltime && item.Value.junglingEndTime > 0)
		    {
                return true;
            }
        }
        return false;
    }

}
