// Stand-in for the game server: the RPC table and the one player it keeps in memory.
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

/// <summary>
/// One entry per RPC that the player's state shapes (name -> handler building the response);
/// every other RPC answers a default instance of its response type, which serializes to no bytes,
/// so its answer is one empty item. A handler that returns null gives that default too. A handler
/// that refuses the request throws Refused with the code the client shows (a text key).
/// Each part of the game keeps its handlers in its own file (GameServer.Cards.cs...), which adds
/// them to the table in its Add...Rpcs.
/// </summary>
public partial class GameServer
{
    // For tests only, never called by the game: the days that the clock (Now) runs ahead of today,
    // as for a player who comes back that much later. Each new server starts on today.
    public static int DaysAheadForTests;

    // Rows of the config tables: actors of NSysActor (heroes of NHeroInfo), items of NSysItemInfo.
    static readonly int[] ActorIds = { 10001, 10002, 10003 };
    // A card's figures that no table names (its health and attack are its NSysActor row's): physical
    // defence, magic defence and speed (in field units a second), for each hero of ActorIds, then
    // for any other hero.
    static readonly float[][] ActorFigures =
    {
        new float[] { 30, 10, 12 },
        new float[] { 15, 10, 14 },
        new float[] { 10, 20, 13 },
        new float[] { 10, 10, 12 },
    };
    // After the first two, the card screens' stock: the rest of a hero's equipment, the knight's
    // soul stones, a rune of the first rune line, the rogue's soul stones (enough to call it), rune
    // dust to strengthen runes and unidentified runes to check up.
    static readonly int[] ItemIds = { 80001, 82001, 80002, 80003, 80004, 80005, 80006, 81001, 83002, 81004, 84009, 84002 };
    // Their Type column, which the bag sorts them into tabs by.
    static readonly int[] ItemTypes = { 1, 5, 1, 1, 1, 1, 1, 3, 7, 3, 5, 7 };

    /// <summary>
    /// A request being answered, and the pushes it leads to.
    /// </summary>
    class Rpc
    {
        public readonly NRpcNetwork.Frame Request;
        public readonly List<NRpcNetwork.Frame> Pushes = new List<NRpcNetwork.Frame>();

        public Rpc(NRpcNetwork.Frame request)
        {
            Request = request;
        }

        /// <summary>The request's (first) message.</summary>
        public byte[] Message
        {
            get { return Request.Items.Count > 0 ? Request.Items[0] : new byte[0]; }
        }

        public void Push(string name, IMessageLite message)
        {
            NRpcNetwork.Frame push = new NRpcNetwork.Frame();
            push.Kind = NRpcNetwork.Frame.Push;
            push.Name = name;
            push.Items.Add(message.ToByteArray());
            Pushes.Add(push);
        }
    }

    /// <summary>
    /// A request the player can't afford or doesn't hold: its answer carries the code as error.
    /// </summary>
    class Refused : Exception
    {
        public readonly int Code;

        public Refused(int code) : base("refused " + code)
        {
            Code = code;
        }
    }

    // The codes of the refusals: the texts "not enough gold" and "not enough diamonds".
    const int NoGold = 2016;
    const int NoDiamonds = 2013;

    readonly int m_port;
    readonly Dictionary<string, Func<Rpc, IMessageLite>> m_rpcs;

    // The player.
    readonly long m_userId = 10001;
    string m_name = "player";
    // A new player's icon is the knight's, in the default frame; the chat's sender data, which the
    // game splits on "|", needs both.
    string m_icon = "icon_knight";
    string m_iconKuang = "c2bgk1";
    int m_level = 10;
    int m_gold = 50000;
    int m_rmb = 500;
    // The guide steps done: the opening battle (50), so that a login goes to the lobby.
    string m_guide = NConstValue.DreamIntroId + ",";
    string m_teamCardIds;
    // Each team index keeps its own team (its id is the index): the card ids saved for it.
    readonly Dictionary<int, string> m_teams = new Dictionary<int, string>();
    readonly List<OwnedCardInfo> m_cards = new List<OwnedCardInfo>();
    readonly List<StuffInfo> m_items = new List<StuffInfo>();

    public GameServer(int port)
    {
        m_port = port;
        DaysAheadForTests = 0;
        foreach (int actorId in ActorIds)
        {
            AddCard(actorId, m_level);
        }
        // The game splits a team's card ids on ';'.
        m_teamCardIds = string.Join(";", m_cards.ConvertAll(card => card.Id.ToString()));
        for (int i = 0; i < ItemIds.Length; i++)
        {
            StuffInfo.Builder item = StuffInfo.CreateBuilder();
            item.Id = 100 + i + 1;
            item.ItemId = ItemIds[i];
            item.Type = ItemTypes[i];
            item.Count = 10;
            m_items.Add(item.Build());
        }

        m_rpcs = new Dictionary<string, Func<Rpc, IMessageLite>>
        {
            { "Login", rpc => Login(LoginRequest.ParseFrom(rpc.Message)) },
            { "GuestLogin", rpc => Login(null) },
            { "XDLogin", rpc => XDLoginResponse.CreateBuilder().SetLoginResponse(Login(null)).Build() },
            { "CommonUserData", rpc => CommonUserData() },
            { "StuffInfoList", rpc => StuffInfoListResponse.CreateBuilder().AddRangeOwnedStuffInfo(m_items).Build() },
            { "PlayerTeam", rpc => Team((int)PlayerTeamRequest.ParseFrom(rpc.Message).TeamIndex) },
            { "UpdatePlayerTeam", rpc => UpdatePlayerTeam(UpdatePlayerTeamRequest.ParseFrom(rpc.Message)) },
            { "LevelStart", rpc => LevelStartResponse.CreateBuilder().SetSyncHeart(TakeHearts(LevelStartRequest.ParseFrom(rpc.Message).LevelId, 1)).AddRangeOwnedCardInfo(TeamCards(TeamIds((int)PlayerTeamIndex.Dungeon))).Build() },
            { "LevelEnd", rpc => LevelEnd(LevelEndRequest.ParseFrom(rpc.Message)) },
            { "UpdateUserIcon", rpc => UpdateUserIcon(UpdateUserIconRequest.ParseFrom(rpc.Message)) },
            { "UpdateUserGuide", rpc => { m_guide = UpdateUserGuideRequest.ParseFrom(rpc.Message).UserGuide; return null; } },
            { "EndRoomGame", rpc => Push(rpc, "#EndRoomGameResponse", EndRoomGameResponse.CreateBuilder().SetLevelClear(EndRoomGameRequest.ParseFrom(rpc.Message).LevelClear).Build()) },
        };
        AddPlayerRpcs();
        AddCardRpcs();
        AddItemRpcs();
        AddEventRpcs();
        AddLevelRpcs();
        AddModeRpcs();
        AddGuildRpcs();
    }

    partial void AddPlayerRpcs();
    partial void AddCardRpcs();
    partial void AddItemRpcs();
    partial void AddEventRpcs();
    partial void AddLevelRpcs();
    partial void AddModeRpcs();
    partial void AddGuildRpcs();

    /// <summary>
    /// The answers to a request: its response (same call id), then the pushes it leads to.
    /// </summary>
    public List<NRpcNetwork.Frame> Answer(NRpcNetwork.Frame request)
    {
        lock (this)
        {
            Rpc rpc = new Rpc(request);
            foreach (KeyValuePair<string, string> pair in request.Common)
            {
                if (pair.Key == "guide")
                {
                    m_guide = pair.Value;
                }
            }
            NRpcNetwork.Frame response = new NRpcNetwork.Frame();
            response.Kind = NRpcNetwork.Frame.Response;
            response.Id = request.Id;
            response.Name = request.Name;
            Func<Rpc, IMessageLite> handler;
            IMessageLite message = null;
            try
            {
                message = m_rpcs.TryGetValue(request.Name, out handler) ? handler(rpc) : null;
            }
            catch (InvalidProtocolBufferException)
            {
                // A request the server cannot read is refused; the connection stays.
                response.Error = (int)RpcErrorCode.INVALID_PROTOCOL;
            }
            catch (Refused refused)
            {
                response.Error = refused.Code;
                rpc.Pushes.Clear();
            }
            response.Items.Add(message == null ? new byte[0] : message.ToByteArray());

            List<NRpcNetwork.Frame> answers = new List<NRpcNetwork.Frame>();
            answers.Add(response);
            answers.AddRange(rpc.Pushes);
            return answers;
        }
    }

    // Puts a handler around the one another part gave the RPC: around answers the request, given
    // that handler (which answers the default when there is none).
    void WrapRpc(string name, Func<Rpc, Func<Rpc, IMessageLite>, IMessageLite> around)
    {
        Func<Rpc, IMessageLite> other;
        m_rpcs.TryGetValue(name, out other);
        m_rpcs[name] = rpc => around(rpc, other ?? (request => null));
    }

    // A config table the client holds, read once, when first asked for, from its file with the
    // game's own table class.
    static Lazy<T> Table<T, TRow>(string name) where T : NData<TRow>, new() where TRow : NDataElement, new()
    {
        return new Lazy<T>(() =>
        {
            T table = new T();
            table.Load(TableText(name));
            return table;
        });
    }

    // The rows of a config table that no NData class reads (the config, the wishing well: the
    // game's NSysConfig and NSysWishingWellList take them from the client's resources), as the
    // game's NCSVHelper reads them, once.
    static Lazy<List<NCSVElement>> Rows(string name)
    {
        return new Lazy<List<NCSVElement>>(() => NCSVHelper.ReadTable(TableText(name)));
    }

    static string TableText(string name)
    {
        return File.ReadAllText(Path.Combine(UnityEngine.Application.dataPath, "Resources/Text/" + name + ".bytes"));
    }

    // The request's own answer is the default; the push carries the news.
    static IMessageLite Push(Rpc rpc, string name, IMessageLite message)
    {
        rpc.Push(name, message);
        return null;
    }

    LoginResponse Login(LoginRequest request)
    {
        // Login by name (the server page) or by nickname (the plain login) names the player.
        string name = request == null ? null : (request.HasName ? request.Name : request.NickName);
        if (!string.IsNullOrEmpty(name))
        {
            m_name = name;
            m_nickNameCount = 1;
        }
        CountLoginDay();
        LoginResponse.Builder response = LoginResponse.CreateBuilder();
        response.PlayerInfo = Info();
        response.SyncHeart = Heart();
        response.SyncSkillPoint = SkillPoints();
        response.SyncCouragePoint = Courage();
        response.Token = "token" + m_userId;
        response.ZoneGameAddr = "127.0.0.1";
        response.ZoneGamePort = m_port;
        response.UserGuide = m_guide;
        response.ServerTimeZoneSeconds = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalSeconds;
        return response.Build();
    }

    // What the lobby needs after login: the player's cards and items, and the lotto's pools (the
    // game reads the first award's daily draws).
    CommonUserDataResponse CommonUserData()
    {
        SyncLottoTimeResponse.Builder lotto = SyncLottoTimeResponse.CreateBuilder();
        lotto.AddRangeLottoAwards(LottoPools()).SetSecsToGoldFree(3600).SetSecsToRmbFreeSecs(3600);
        CommonUserDataResponse.Builder response = CommonUserDataResponse.CreateBuilder();
        response.ConfigInfos = SyncConfigResponse.CreateBuilder().SetSyncLottoTime(lotto).SetRegisterDays(RegisterDays()).SetPracticeParameter(Practice())
            .SetVipInfo(Vip()).SetSyncBuyGold(GoldBuys()).AddRangeBecomeDailyCount(BecomeCounts()).SetChapterStarAwardData(SyncChapterStarAwardData.CreateBuilder().AddRangeDatas(m_starBoxes))
            .SetSyncPoint(SyncPoint.CreateBuilder().SetIsNewMail(m_mails.Exists(mail => mail.IsRead == 0))).Build();
        response.TaskInfos = TaskStates();
        response.SyncVipShop = VipShop();
        response.IsOpenChat = true;
        response.ChatRoomInfo = ChatRoom();
        response.StuffInfos = StuffInfoListResponse.CreateBuilder().AddRangeOwnedStuffInfo(m_items).Build();
        response.CardInfos = CardInfoList();
        response.SyncPlayerRuneMsg = RuneSync();
        response.TalentInfo = TalentSync();
        response.LevelInfos = Levels(LevelType.ORDINARY);
        response.SyncCeremony = Ceremonies();
        response.LastDemonTowerLayer = m_towerLast;
        return response.Build();
    }

    // A team not saved yet fields all the player's heroes.
    string TeamIds(int teamId)
    {
        string ids;
        return m_teams.TryGetValue(teamId, out ids) ? ids : string.Join(";", m_cards.ConvertAll(card => card.Id.ToString()));
    }

    PlayerTeamResponse Team(int teamId)
    {
        return PlayerTeamResponse.CreateBuilder().SetPlayerCardIds(TeamIds(teamId)).SetTeamId(teamId).Build();
    }

    // The cards of the team (the one saved last, unless given) in its order; ids the player does
    // not own are left out.
    List<OwnedCardInfo> TeamCards(string ids = null)
    {
        List<OwnedCardInfo> team = new List<OwnedCardInfo>();
        foreach (string id in (ids ?? m_teamCardIds).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            OwnedCardInfo card = m_cards.Find(owned => owned.Id.ToString() == id);
            if (card != null)
            {
                team.Add(card);
            }
        }
        return team;
    }

    // The result the game reports is taken as it is and echoed back.
    LevelEndResponse LevelEnd(LevelEndRequest request)
    {
        return LevelRewards(request.LevelId, request.LevelClear, request.ClearCount).SetSyncCouragePoint(Courage()).Build();
    }

    PlayerInfo Info()
    {
        PlayerInfo.Builder info = PlayerInfo.CreateBuilder();
        info.UserId = m_userId;
        info.NickName = m_name;
        info.NickNameCount = m_nickNameCount;
        info.Icon = m_icon;
        info.Iconkuang = m_iconKuang;
        info.Level = m_level;
        info.Exp = m_exp;
        info.Gold = m_gold;
        info.Rmb = m_rmb;
        info.CompetitionMaxRanking = m_arenaBest;
        GuildOf(info);
        CoinsOf(info);
        return info.Build();
    }

    SimplePlayerInfo SimplePlayer()
    {
        return SimplePlayerInfo.CreateBuilder().SetUserId(m_userId).SetNickName(m_name).SetLevel(m_level).SetZoneId(1).Build();
    }

    IMessageLite UpdatePlayerTeam(UpdatePlayerTeamRequest request)
    {
        m_teamCardIds = request.PlayerCardIds;
        m_teams[request.TeamId] = request.PlayerCardIds;
        return null;
    }

    UpdateUserIconResponse UpdateUserIcon(UpdateUserIconRequest request)
    {
        m_icon = request.Icon;
        m_iconKuang = request.IconKuang;
        return UpdateUserIconResponse.CreateBuilder().SetResult(true).Build();
    }

    // Takes the gold and diamonds, or refuses when the player has too few.
    void Pay(int gold, int diamonds)
    {
        if (m_gold < gold)
        {
            throw new Refused(NoGold);
        }
        if (m_rmb < diamonds)
        {
            throw new Refused(NoDiamonds);
        }
        m_gold -= gold;
        m_rmb -= diamonds;
    }
}
