// Stand-in for the game server: sign-in, mail, tasks, rankings, star boxes, events and operation
// activities, from the few of each that the server keeps for its player.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // The tasks of the activity table (NSysActivity, which has each task's type, target and awards)
    // that the player has: id, count and state (0 in progress, 1 complete, 2 taken).
    static readonly int[][] Tasks = { new[] { 90011, 3, 1 }, new[] { 90012, 0, 0 }, new[] { 90002, 0, 0 } };
    // The player's events: id, event id (of the event table, NSysEvent, which has the event's type,
    // goal and awards) and the player's progress (PlayerEvent's Target); the eight days' (type
    // OPEN_EVENT) progress is the days the player has logged in.
    static readonly int[][] Events = { new[] { 1, 95001, 1 }, new[] { 2, 95002, 0 }, new[] { 3, 95003, 0 }, new[] { 4, 95004, 0 } };
    // The other players of the tower's ranking: id, name and the best layer each has cleared.
    static readonly object[][] TowerClimbers = { new object[] { 20021, "Aldric", 5 }, new object[] { 20022, "Brenna", 2 } };
    // The world chat room of every player.
    const long WorldChatRoom = 1;
    // The tables of the events, the ranking awards (the sign-in's and the arena's), the month's
    // sign-in days, the tasks and the chapters' star boxes.
    static readonly Lazy<NSysEvent> s_eventRows = Table<NSysEvent, NSysEventList>("NSysEvent");
    static readonly Lazy<NSysRankingAwardList> s_rankingAwards = Table<NSysRankingAwardList, NSysRankingAward>("NSysRankingAward");
    static readonly Lazy<NSysMonthRegisterList> s_signInDays = Table<NSysMonthRegisterList, NSysMonthRegister>("NSysMonthRegister");
    static readonly Lazy<NSysActivityInfoList> s_taskRows = Table<NSysActivityInfoList, NSysActivityList>("NSysActivity");
    static readonly Lazy<NSysChapterStarAwardList> s_starBoxRows = Table<NSysChapterStarAwardList, NSysChapterStarAward>("NSysChapterStarAward");

    int m_signDays;
    bool m_signedToday;
    int m_signAll;
    readonly List<int> m_signAwardsTaken = new List<int>();
    List<MailInfo> m_mails;
    readonly Dictionary<int, ActivityState> m_tasks = new Dictionary<int, ActivityState>();
    readonly Dictionary<int, PlayerEvent> m_events = new Dictionary<int, PlayerEvent>();
    readonly List<ChapterStarAwardData> m_starBoxes = new List<ChapterStarAwardData>();
    bool m_operRewardTaken;
    // The days the player has logged in, and the clock's day of the last login.
    int m_loginDays;
    int m_loginDay = -1;

    partial void AddEventRpcs()
    {
        // A welcome with 100 gold and two of the first item, and an older news without attachment.
        MailAttachmentItem item = MailAttachmentItem.CreateBuilder().SetItemType((int)CommonAwardType.CommonAwardType_Item).SetItemId(ItemIds[0]).SetItemCount(2).Build();
        m_mails = new List<MailInfo>
        {
            Mail(1, "Welcome", "Welcome to the game! Here is a gift to start with.", MailAttachment.CreateBuilder().SetCurrency("2,100;").AddMailAttachmentItem(item).Build(), 0),
            Mail(2, "News", "The arena opens at level 12.", null, 86400),
        };
        foreach (int[] task in Tasks)
        {
            m_tasks[task[0]] = ActivityState.CreateBuilder().SetSysActivityId(task[0]).SetCount(task[1]).SetState(task[2]).Build();
        }
        foreach (int[] e in Events)
        {
            NSysEventList row = s_eventRows.Value.GetItemById(e[1]);
            m_events[e[0]] = PlayerEvent.CreateBuilder().SetId(e[0]).SetEventId(e[1]).SetType(row.type).SetSubType(row.Sub_Type).SetTarget(e[2]).SetIsVisible(true).Build();
        }
        m_rpcs["SyncRankingAward"] = rpc => SyncRankingAward(SyncRankingAwardRequest.ParseFrom(rpc.Message));
        m_rpcs["RewardRankingAward"] = rpc => RewardRankingAward(RewardRankingAwardRequest.ParseFrom(rpc.Message));
        m_rpcs["GetMonthRegisterReward"] = rpc => Sign(GetMonthRegisterRewardRequest.ParseFrom(rpc.Message).SysMonthRegisterId);
        m_rpcs["ShowMail"] = rpc => ShowMailResponse.CreateBuilder().AddRangeMailInfo(m_mails).Build();
        m_rpcs["ReadMail"] = rpc => ReadMail(ReadMailRequest.ParseFrom(rpc.Message).Id);
        m_rpcs["LookMail"] = rpc => ReadMail(LookMailRequest.ParseFrom(rpc.Message).Id);
        m_rpcs["AcceptMail"] = rpc => AcceptMail(AcceptMailRequest.ParseFrom(rpc.Message));
        m_rpcs["ActivityGetReward"] = rpc => TaskReward(ActivityGetRewardRequest.ParseFrom(rpc.Message).SysActivityId);
        // The tasks move as the player acts at the server: a level won, a lotto draw (once the act
        // is answered, so that an act refused moves nothing).
        MoveTask("LevelEnd", ActivityType.PROTO_COMPLETE_LEVEL, rpc => LevelEndRequest.ParseFrom(rpc.Message).LevelClear);
        MoveTask("Lotto", ActivityType.LOTTO, rpc => true);
        m_rpcs["Ranking"] = rpc => Ranking(RankingRequest.ParseFrom(rpc.Message).Type);
        m_rpcs["GetChapterStarAward"] = rpc => StarBox(GetChapterStarAwardRequest.ParseFrom(rpc.Message));
        m_rpcs["SyncEvent"] = rpc => SyncEventResponse.CreateBuilder().SetPurchaseGetHero(PurchaseGetHero()).Build();
        m_rpcs["GetPlayerEvent"] = rpc => GetPlayerEventResponse.CreateBuilder().AddRangePlayerEvent(m_events.Values).Build();
        m_rpcs["GetPlayerEventReward"] = rpc => EventReward(GetPlayerEventRewardRequest.ParseFrom(rpc.Message).Id);
        m_rpcs["SyncOperActivity"] = rpc => SyncOperActivityResponse.CreateBuilder().AddOperActivityInfo(OperActivity()).Build();
        m_rpcs["GetOperActivityRewards"] = rpc => OperActivityReward(GetOperActivityRewardsRequest.ParseFrom(rpc.Message).Id);
    }

    // A mail sent age seconds ago.
    static MailInfo Mail(int id, string title, string content, MailAttachment attachment, int age)
    {
        MailInfo.Builder mail = MailInfo.CreateBuilder().SetMailId(id).SetId(id).SetTitle(title).SetSenderName("System").SetContent(content);
        mail.CreateTimeSecond = Now() - age;
        if (attachment != null)
        {
            mail.MailAttachment = attachment;
        }
        return mail.Build();
    }

    // A login on a later day of the clock than the last one counts a day more logged in, which the
    // eight days' events count; today's sign-in is still to be made, and the demon tower is climbed
    // from its first layer again, which the skip clears up to the last climb's.
    void CountLoginDay()
    {
        int today = Now() / 86400;
        if (today == m_loginDay)
        {
            return;
        }
        m_loginDay = today;
        m_loginDays++;
        m_signedToday = false;
        m_towerLayer = 1;
        m_towerPoint = 0;
        foreach (PlayerEvent e in m_events.Values.ToList())
        {
            if (e.Type == (int)EventType.OPEN_EVENT)
            {
                m_events[e.Id] = e.ToBuilder().SetTarget(m_loginDays).Build();
            }
        }
    }

    // What the lobby learns of the sign-in at login: days signed this month, today, and in all.
    SyncRegisterDays RegisterDays()
    {
        return SyncRegisterDays.CreateBuilder().SetRegisterDays(m_signDays).SetTodayRegisterNum(m_signedToday ? 1 : 0).SetRegisterCount(m_signAll).Build();
    }

    SyncUserRewardsResponse TaskStates()
    {
        return SyncUserRewardsResponse.CreateBuilder().AddRangeActivityStates(m_tasks.Values).Build();
    }

    GetChatRoomInfoResponse ChatRoom()
    {
        return GetChatRoomInfoResponse.CreateBuilder().SetUsername(m_userId.ToString()).SetWorldRoomId(WorldChatRoom).Build();
    }

    // The sign-in awards of the ranking award table (ranking type 3; rank_up is the sign-ins each
    // needs) reached and not yet taken.
    static List<NSysRankingAward> SignInAwards()
    {
        return s_rankingAwards.Value.GetRankingAwardByType((int)RankingType.RT_SIGNIN);
    }

    SyncRankingAwardResponse SyncRankingAward(SyncRankingAwardRequest request)
    {
        SyncRankingAwardResponse.Builder response = SyncRankingAwardResponse.CreateBuilder();
        foreach (NSysRankingAward award in SignInAwards())
        {
            if (request.RankingType == RankingType.RT_SIGNIN && m_signAll >= award.rank_up && !m_signAwardsTaken.Contains(award.ID))
            {
                response.AddRankingAwardId(award.ID);
            }
        }
        return response.Build();
    }

    RewardRankingAwardResponse RewardRankingAward(RewardRankingAwardRequest request)
    {
        NSysRankingAward award = SignInAwards().Find(a => a.ID == request.RankingAwardId);
        if (award == null || m_signAll < award.rank_up || m_signAwardsTaken.Contains(award.ID))
        {
            throw new Refused(NoReward);
        }
        m_signAwardsTaken.Add(award.ID);
        return RewardRankingAwardResponse.CreateBuilder().SetRes(GiveAwards(award.AwardList)).Build();
    }

    // Today's day of the month register table (day n is row n), once a day: the row's awards.
    GetMonthRegisterRewardResponse Sign(int registerId)
    {
        GetMonthRegisterRewardResponse.Builder response = GetMonthRegisterRewardResponse.CreateBuilder();
        if (m_signedToday)
        {
            return response.SetRegisterErrorCode(RegisterErrorCode.HAVE_GET_REGISTER_BEFORE).Build();
        }
        if (registerId != m_signDays + 1)
        {
            return response.SetRegisterErrorCode(RegisterErrorCode.REGISTER_CONFIGURATION_ERROR).Build();
        }
        m_signedToday = true;
        m_signDays++;
        m_signAll++;
        GiveAwards(s_signInDays.Value[registerId].AwardList);
        return response.SetRegisterErrorCode(RegisterErrorCode.NONE_REGISTER_ERROR).SetPlayerInfo(Info()).Build();
    }

    IMessageLite ReadMail(int id)
    {
        int index = m_mails.FindIndex(mail => mail.Id == id);
        if (index >= 0)
        {
            m_mails[index] = m_mails[index].ToBuilder().SetIsRead(1).Build();
        }
        return null;
    }

    // The attachments of the mails: "type,count;" currencies and items; a mail taken is read and
    // carries nothing more.
    AcceptMailResponse AcceptMail(AcceptMailRequest request)
    {
        List<StuffInfo> changed = new List<StuffInfo>();
        foreach (int id in request.IdList)
        {
            int index = m_mails.FindIndex(mail => mail.Id == id);
            if (index < 0 || !m_mails[index].HasMailAttachment)
            {
                throw new Refused(NoReward);
            }
            MailAttachment attachment = m_mails[index].MailAttachment;
            foreach (string currency in attachment.Currency.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = currency.Split(',');
                GiveAward((CommonAwardType)int.Parse(pair[0]), int.Parse(pair[1]));
            }
            foreach (MailAttachmentItem item in attachment.MailAttachmentItemList)
            {
                changed.Add(AddItem(item.ItemId, item.ItemCount));
            }
            m_mails[index] = m_mails[index].ToBuilder().SetIsRead(1).ClearMailAttachment().Build();
        }
        return AcceptMailResponse.CreateBuilder().SetPlayerInfo(Info()).AddRangeOwnedStuffInfo(changed).Build();
    }

    // A complete task's awards, once; any other task (unknown, in progress, taken) is refused.
    ActivityGetRewardResponse TaskReward(int id)
    {
        ActivityGetRewardResponse.Builder response = ActivityGetRewardResponse.CreateBuilder();
        ActivityState state;
        if (!m_tasks.TryGetValue(id, out state) || state.State != 1)
        {
            response.Result = ActivityErrorCode.NO_SATISFIED_CONDITION;
            response.ActivityState = state ?? ActivityState.CreateBuilder().SetSysActivityId(id).Build();
            return response.Build();
        }
        m_tasks[id] = state.ToBuilder().SetState(2).Build();
        CommonRewardRes reward = GiveAwards(s_taskRows.Value[id].AwardList);
        response.Result = ActivityErrorCode.SUCCESS_AC;
        response.PlayerInfo = reward.PlayerInfo;
        response.AddRangeStuffInfos(reward.OwnedStuffInfoList);
        response.ActivityState = m_tasks[id];
        return response.Build();
    }

    // After the act's own answer, each task in progress of that type (the activity table's Type)
    // counts it, and is complete at its Target.
    void MoveTask(string act, ActivityType type, Func<Rpc, bool> done)
    {
        WrapRpc(act, (rpc, answer) =>
        {
            IMessageLite message = answer(rpc);
            foreach (ActivityState state in done(rpc) ? m_tasks.Values.ToList() : new List<ActivityState>())
            {
                NSysActivityList task = s_taskRows.Value[state.SysActivityId];
                if (state.State == 0 && task.Type == (int)type)
                {
                    m_tasks[state.SysActivityId] = state.ToBuilder().SetCount(state.Count + 1).SetState(state.Count + 1 >= task.Target ? 1 : 0).Build();
                }
            }
            return message;
        });
    }

    // A ranking (RankingType): the arena's by the rankings the arena keeps (the player's and its
    // rivals'), the tower's by the best layer cleared (the player's against TowerClimbers').
    RankingResponse Ranking(int kind)
    {
        Competitor.Builder me = Competitor.CreateBuilder().SetUserId(m_userId).SetUserName(m_name).SetUserLevel(m_level).SetIcon(m_icon).SetIconKuang(m_iconKuang);
        List<Competitor> players = new List<Competitor>();
        if (kind == (int)RankingType.RT_Pata)
        {
            List<(Competitor.Builder Player, int Layer)> climbers = new List<(Competitor.Builder, int)> { (me, m_towerPoint) };
            foreach (object[] climber in TowerClimbers)
            {
                climbers.Add((Competitor.CreateBuilder().SetUserId((int)climber[0]).SetUserName((string)climber[1]).SetUserLevel(20), (int)climber[2]));
            }
            // The player comes first of those on the same layer.
            climbers = climbers.OrderByDescending(climber => climber.Layer).ToList();
            for (int i = 0; i < climbers.Count; i++)
            {
                players.Add(climbers[i].Player.SetRanking(i + 1).Build());
            }
        }
        else
        {
            players.Add(me.SetRanking(m_arenaRank).Build());
            players.AddRange(m_arenaRivals);
            players.Sort((a, b) => a.Ranking.CompareTo(b.Ranking));
        }
        return RankingResponse.CreateBuilder().AddRangeCompetitors(players).SetUserCompetitor(players.Find(player => player.UserId == m_userId)).Build();
    }

    // A chapter's star box: its row of the chapter star award table, once the chapter's stars (the
    // levels of that type and chapter, as their ids number them) reach the row's; a box taken
    // before or not reached is refused with the boxes taken.
    GetChapterStarAwardResponse StarBox(GetChapterStarAwardRequest request)
    {
        GetChapterStarAwardResponse.Builder response = GetChapterStarAwardResponse.CreateBuilder();
        NSysChapterStarAward box = s_starBoxRows.Value.GetSingleChapterStarAward(request.Chapter, (int)request.LevelType, (int)request.Type);
        int stars = m_levels.Values.Where(level => level.LevelId / 10000 % 10 == (int)request.LevelType && level.LevelId / 100 % 100 == request.Chapter).Sum(level => level.Star);
        if (box == null || stars < box.Star_Req || m_starBoxes.Exists(taken => taken.Chapter == request.Chapter && taken.EliteOrCommon == (int)request.LevelType && taken.StarAwardType == (int)request.Type))
        {
            return response.SetResult(false).SetSyncData(SyncChapterStarAwardData.CreateBuilder().AddRangeDatas(m_starBoxes)).Build();
        }
        m_starBoxes.Add(ChapterStarAwardData.CreateBuilder().SetChapter(request.Chapter).SetEliteOrCommon((int)request.LevelType).SetStarAwardType((int)request.Type).Build());
        GiveAward((CommonAwardType)box.Award_Type_1, box.Award_Count_1);
        return response.SetResult(true).SetRes(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).Build();
    }

    // An event reached (its progress at the table's goal) and not taken gives the table's awards and
    // is taken; any other is refused.
    GetPlayerEventRewardResponse EventReward(int id)
    {
        GetPlayerEventRewardResponse.Builder response = GetPlayerEventRewardResponse.CreateBuilder();
        PlayerEvent e;
        NSysEventList row = m_events.TryGetValue(id, out e) ? s_eventRows.Value.GetItemById(e.EventId) : null;
        if (row == null || e.IsAccept || e.Target < row.Target)
        {
            return response.SetResult(ActivityErrorCode.NO_SATISFIED_CONDITION).Build();
        }
        m_events[id] = e.ToBuilder().SetIsAccept(true).Build();
        GiveAwards(row.AwardList);
        return response.SetResult(ActivityErrorCode.SUCCESS_AC).SetPlayerEvent(m_events[id]).Build();
    }

    // The add-up purchase that gives a hero: a day's purchases of 100 diamonds give the first. The
    // player's purchases of the day are none, as pay answers unpaid.
    static SyncEventContinueDay PurchaseGetHero()
    {
        SyncEventContinueDay0 item = SyncEventContinueDay0.CreateBuilder().SetId(1).SetDayIndex(1).SetTodayPurchaseValue(0)
            .AddGetReward(CommonItem.CreateBuilder().SetAwardType(CommonAwardType.TeamMember).SetStuffItemId(ActorIds[2]).SetStuffItemCount(1).Build()).Build();
        return SyncEventContinueDay.CreateBuilder().SetCaption("Top up, get a hero").SetTitle("Add-up purchase").AddItems(item).Build();
    }

    // One operation activity: reach level 1, for 50 diamonds; it counts the player's level.
    OperActivityInfo OperActivity()
    {
        OperActivityItem item = OperActivityItem.CreateBuilder().SetId(1).SetActivityType((int)ActivityType.AC_LEVEL).SetTargetCount(1).SetCurrentCount(m_level).SetIsGotReward(m_operRewardTaken)
            .AddReward(CommonItem.CreateBuilder().SetAwardType(CommonAwardType.COMMON_AWARD_TYPE_DIAMOND).SetStuffItemCount(50).Build()).Build();
        return OperActivityInfo.CreateBuilder().SetId(1).SetCaption("Welcome").SetTitle("Log in").AddActivityItem(item).Build();
    }

    GetOperActivityRewardsResponse OperActivityReward(int itemId)
    {
        if (itemId != 1 || m_operRewardTaken)
        {
            throw new Refused(NoReward);
        }
        m_operRewardTaken = true;
        IEnumerable<NRewardItemData> rewards = OperActivity().GetActivityItem(0).RewardList.Select(reward =>
            new NRewardItemData { AwardType = reward.AwardType, AwardId = reward.StuffItemId, AwardCount = reward.StuffItemCount });
        return GetOperActivityRewardsResponse.CreateBuilder().SetData(GiveAwards(rewards)).Build();
    }
}
