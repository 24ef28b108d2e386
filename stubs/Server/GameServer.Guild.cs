// Stand-in for the game server: the guild's RPCs, answered from the guilds it keeps.
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // What a donation costs the donor, and the hearts it gives him back.
    const int DonateGold = 1000;
    const int DonateHeart = 10;
    // What hiring one of the guild's mercenaries costs.
    const int MercenaryPayGold = 1000;
    // A guild mail may go out once a day.
    const int GuildMailSeconds = 86400;
    // Refusals (text keys): not in a guild, no such member, no such card, no such guild, not its
    // leader.
    const int NoGuild = 27001;
    const int NoMember = 27002;
    const int NoCard = 27003;
    const int NoSuchGuild = 27004;
    const int NotLeader = 97700;

    /// <summary>
    /// A guild: its info, its members, who applies to join it and what happened in it.
    /// </summary>
    class Guild
    {
        public GuildInfo Info;
        public readonly List<GuildMember> Members = new List<GuildMember>();
        public readonly List<ApplyInfo> Applies = new List<ApplyInfo>();
        public readonly List<GuildLog> Logs = new List<GuildLog>();
    }

    // The other guild, which takes all who apply, and the player's once he founds one.
    readonly List<Guild> m_guilds = new List<Guild>();
    // The player's guild, founded or joined; null while he has none.
    Guild m_guild;
    // The player's cards sent to his guild as mercenaries.
    readonly List<MyMercenaryInfo> m_mercenaries = new List<MyMercenaryInfo>();
    // The gold donated to each member, until he takes it.
    readonly Dictionary<long, int> m_beDonated = new Dictionary<long, int>();
    // When the player's last guild mail went out.
    int m_guildMailTime;

    partial void AddGuildRpcs()
    {
        Guild other = new Guild();
        other.Info = GuildInfo.CreateBuilder().SetId(2).SetName("Night Wolves").SetNote("All are welcome.")
            .SetGuildApplyType(GuildApplyType.ALL_JOIN).Build();
        other.Members.Add(Member(10002, "Bo", 12, GuildRole.Leader));
        m_guilds.Add(other);

        m_rpcs["ShowGuildList"] = rpc => ShowGuildList();
        m_rpcs["CreateGuild"] = rpc => CreateGuild(CreateGuildRequest.ParseFrom(rpc.Message));
        m_rpcs["UserGuildApply"] = rpc => ApplyGuild(UserGuildApplyRequest.ParseFrom(rpc.Message));
        m_rpcs["ShowGuildPage"] = rpc => GuildPage();
        m_rpcs["GuildLog"] = rpc => GuildLogResponse.CreateBuilder().AddRangeGuildLog(MyGuild().Logs).Build();
        m_rpcs["GuildApplyList"] = rpc => GuildApplyListResponse.CreateBuilder().AddRangeApplyInfos(MyGuild().Applies).Build();
        m_rpcs["ApproveApply"] = rpc => ApproveApply(ApproveApplyRequest.ParseFrom(rpc.Message));
        m_rpcs["UpdateGuildRole"] = rpc => UpdateGuildRole(UpdateGuildRoleRequest.ParseFrom(rpc.Message));
        m_rpcs["RemoveGuildMember"] = rpc => RemoveGuildMember(RemoveGuildMemberRequest.ParseFrom(rpc.Message));
        m_rpcs["GuildUpdateNote"] = rpc => UpdateNote(GuildUpdateNoteRequest.ParseFrom(rpc.Message));
        m_rpcs["QuitGuild"] = rpc => QuitGuild();
        m_rpcs["GuildDismiss"] = rpc => DismissGuild();
        m_rpcs["Donate"] = rpc => Donate(DonateRequest.ParseFrom(rpc.Message));
        m_rpcs["GetBeDonate"] = rpc => GetBeDonate();
        m_rpcs["SendGuildMail"] = rpc => SendGuildMail(SendGuildMailRequest.ParseFrom(rpc.Message));
        m_rpcs["ShowGuildMercenary"] = rpc => ShowGuildMercenary();
        m_rpcs["ShowMyMercenary"] = rpc => ShowMyMercenaryResponse.CreateBuilder().AddRangeMyMercenaryInfo(m_mercenaries).Build();
        m_rpcs["SendMercenary"] = rpc => SendMercenary(SendMercenaryRequest.ParseFrom(rpc.Message));
        m_rpcs["BackMercenary"] = rpc => BackMercenary(BackMercenaryRequest.ParseFrom(rpc.Message));
    }

    /// <summary>
    /// The player's guild as PlayerInfo carries it (Info()).
    /// </summary>
    void GuildOf(PlayerInfo.Builder info)
    {
        if (m_guild != null)
        {
            info.GuildId = m_guild.Info.Id;
            info.GuildName = m_guild.Info.Name;
        }
    }

    static GuildMember Member(long userId, string name, int level, GuildRole role)
    {
        return GuildMember.CreateBuilder().SetUserId(userId).SetName(name).SetRank(level).SetGuildRole(role).Build();
    }

    static void Log(Guild guild, GuildLogType type, string name)
    {
        guild.Logs.Add(GuildLog.CreateBuilder().SetLogTime(Now()).SetLogType(type).SetParam1(name).Build());
    }

    static GuildInfo InfoOf(Guild guild)
    {
        return guild.Info.ToBuilder().SetCurrentMemNo(guild.Members.Count).Build();
    }

    Guild MyGuild()
    {
        if (m_guild == null)
        {
            throw new Refused(NoGuild);
        }
        return m_guild;
    }

    int MemberIndex(long userId)
    {
        int index = MyGuild().Members.FindIndex(member => member.UserId == userId);
        if (index < 0)
        {
            throw new Refused(NoMember);
        }
        return index;
    }

    ShowGuildListResponse ShowGuildList()
    {
        ShowGuildListResponse.Builder response = ShowGuildListResponse.CreateBuilder();
        response.PlayerInfo = Info();
        foreach (Guild guild in m_guilds)
        {
            response.AddGuildInfo(InfoOf(guild));
        }
        return response.Build();
    }

    // The founder leads the new guild; a player of the stand-in world applies to join it.
    CreateGuildResponse CreateGuild(CreateGuildRequest request)
    {
        m_guild = new Guild();
        m_guild.Info = GuildInfo.CreateBuilder().SetId(1).SetName(request.Name).SetIcon(request.Icon)
            .SetIconKuang(request.IconKuang).SetNote(request.Note).SetGuildApplyType(request.GuildApplyType)
            .SetRankLimit(request.RankLimit).Build();
        m_guild.Members.Add(Member(m_userId, m_name, m_level, GuildRole.Leader));
        m_guild.Applies.Add(ApplyInfo.CreateBuilder().SetUserId(10003).SetName("Cid").SetRank(8).Build());
        Log(m_guild, GuildLogType.Join, m_name);
        m_guilds.Add(m_guild);
        return CreateGuildResponse.CreateBuilder().SetPlayerInfo(Info()).Build();
    }

    // A guild that takes all who apply takes the player at once; another keeps his application.
    IMessageLite ApplyGuild(UserGuildApplyRequest request)
    {
        Guild guild = m_guilds.Find(g => g.Info.Id == request.GuildId);
        if (guild == null)
        {
            throw new Refused(NoSuchGuild);
        }
        if (guild.Info.GuildApplyType == GuildApplyType.ALL_JOIN)
        {
            guild.Members.Add(Member(m_userId, m_name, m_level, GuildRole.Normal));
            Log(guild, GuildLogType.Join, m_name);
            m_guild = guild;
        }
        else
        {
            guild.Applies.Add(ApplyInfo.CreateBuilder().SetUserId(m_userId).SetName(m_name).SetRank(m_level).Build());
        }
        return null;
    }

    ShowGuildPageResponse GuildPage()
    {
        Guild guild = MyGuild();
        return ShowGuildPageResponse.CreateBuilder().SetGuildInfo(InfoOf(guild)).AddRangeGuildMember(guild.Members).Build();
    }

    IMessageLite ApproveApply(ApproveApplyRequest request)
    {
        Guild guild = MyGuild();
        ApplyInfo apply = guild.Applies.Find(a => a.UserId == request.UserId);
        if (apply == null)
        {
            throw new Refused(NoMember);
        }
        guild.Applies.Remove(apply);
        if (!request.Result)
        {
            return null;
        }
        GuildMember member = Member(apply.UserId, apply.Name, apply.Rank, GuildRole.Normal);
        guild.Members.Add(member);
        Log(guild, GuildLogType.Join, apply.Name);
        return ApproveApplyResponse.CreateBuilder().SetGuildMember(member).Build();
    }

    UpdateGuildRoleResponse UpdateGuildRole(UpdateGuildRoleRequest request)
    {
        int index = MemberIndex(request.MemberUserId);
        GuildMember member = m_guild.Members[index];
        GuildLogType type = request.GuildRole == GuildRole.Leader ? GuildLogType.ChangeLeader
            : request.GuildRole == GuildRole.Elder ? GuildLogType.AddElder : GuildLogType.RemoveElder;
        m_guild.Members[index] = member.ToBuilder().SetGuildRole(request.GuildRole).Build();
        Log(m_guild, type, member.Name);
        return UpdateGuildRoleResponse.CreateBuilder().SetResult(true).Build();
    }

    // The leader can't be removed: the answer says so (Result false), as the client reads it.
    RemoveGuildMemberResponse RemoveGuildMember(RemoveGuildMemberRequest request)
    {
        int index = MemberIndex(request.MemberUserId);
        if (m_guild.Members[index].GuildRole == GuildRole.Leader)
        {
            return RemoveGuildMemberResponse.CreateBuilder().SetResult(false).Build();
        }
        Log(m_guild, GuildLogType.RemoveMem, m_guild.Members[index].Name);
        m_guild.Members.RemoveAt(index);
        return RemoveGuildMemberResponse.CreateBuilder().SetResult(true).Build();
    }

    IMessageLite UpdateNote(GuildUpdateNoteRequest request)
    {
        Guild guild = MyGuild();
        guild.Info = guild.Info.ToBuilder().SetNote(request.Note).Build();
        Log(guild, GuildLogType.Notice, m_name);
        return null;
    }

    // The player leaves; a guild its leader leaves is gone, and his mercenaries come back.
    QuitGuildResponse QuitGuild()
    {
        Guild guild = MyGuild();
        int index = MemberIndex(m_userId);
        if (guild.Members[index].GuildRole == GuildRole.Leader)
        {
            m_guilds.Remove(guild);
        }
        else
        {
            guild.Members.RemoveAt(index);
            Log(guild, GuildLogType.Quit, m_name);
        }
        m_guild = null;
        m_mercenaries.Clear();
        return QuitGuildResponse.CreateBuilder().SetPlayerInfo(Info()).Build();
    }

    // Its leader ends the guild; his mercenaries come back.
    GuildDismissResponse DismissGuild()
    {
        Guild guild = MyGuild();
        if (guild.Members[MemberIndex(m_userId)].GuildRole != GuildRole.Leader)
        {
            throw new Refused(NotLeader);
        }
        m_guilds.Remove(guild);
        m_guild = null;
        m_mercenaries.Clear();
        return GuildDismissResponse.CreateBuilder().Build();
    }

    // The member gets the gold to take later; the donor gets hearts.
    DonateResponse Donate(DonateRequest request)
    {
        MemberIndex(request.UserId);
        Pay(DonateGold, 0);
        int donated;
        m_beDonated.TryGetValue(request.UserId, out donated);
        m_beDonated[request.UserId] = donated + DonateGold;
        m_heart += DonateHeart;
        DonateResponse.Builder response = DonateResponse.CreateBuilder();
        response.PlayerInfo = Info();
        response.SyncHeart = Heart();
        return response.Build();
    }

    // The player takes the gold donated to him.
    GetBeDonateResponse GetBeDonate()
    {
        int donated;
        m_beDonated.TryGetValue(m_userId, out donated);
        m_beDonated.Remove(m_userId);
        m_gold += donated;
        return GetBeDonateResponse.CreateBuilder().SetBeDonateGold(donated).Build();
    }

    // A mail goes out once the time since the last one is up (the answer: no time left); else it
    // is not sent, and the answer is the time left.
    SendGuildMailResponse SendGuildMail(SendGuildMailRequest request)
    {
        MyGuild();
        int left = GuildMailSeconds - Math.Min(GuildMailSeconds, Now() - m_guildMailTime);
        if (left == 0)
        {
            m_guildMailTime = Now();
        }
        return SendGuildMailResponse.CreateBuilder().SetToNextSendSecs(left).Build();
    }

    // The mercenaries of the player's guild, for whoever hires them (the god road, the demon
    // tower): none while he has no guild.
    ShowGuildMercenaryResponse ShowGuildMercenary()
    {
        ShowGuildMercenaryResponse.Builder response = ShowGuildMercenaryResponse.CreateBuilder();
        foreach (MyMercenaryInfo mercenary in m_mercenaries)
        {
            MercenaryInfo.Builder info = MercenaryInfo.CreateBuilder();
            info.OwnedCardInfo = m_cards.Find(card => card.Id == mercenary.OwnedCardId);
            info.PayGold = MercenaryPayGold;
            info.OwnerName = m_name;
            response.AddMercenaryInfo(info.Build());
        }
        return response.Build();
    }

    SendMercenaryResponse SendMercenary(SendMercenaryRequest request)
    {
        MyGuild();
        if (!m_cards.Exists(card => card.Id == request.OwnedCardId))
        {
            throw new Refused(NoCard);
        }
        if (!m_mercenaries.Exists(mercenary => mercenary.OwnedCardId == request.OwnedCardId))
        {
            m_mercenaries.Add(MyMercenaryInfo.CreateBuilder().SetOwnedCardId(request.OwnedCardId).SetSendTime(Now()).Build());
        }
        return SendMercenaryResponse.CreateBuilder().AddRangeMyMercenaryInfo(m_mercenaries).Build();
    }

    BackMercenaryResponse BackMercenary(BackMercenaryRequest request)
    {
        MyGuild();
        if (m_mercenaries.RemoveAll(mercenary => mercenary.OwnedCardId == request.OwnedCardId) == 0)
        {
            throw new Refused(NoCard);
        }
        return BackMercenaryResponse.CreateBuilder().Build();
    }
}
