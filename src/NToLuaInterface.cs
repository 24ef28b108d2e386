/*
 * Bridges Lua scripts to the game's C# side. Each public static method either opens a lobby view
 * through NContainerLobby or starts a server request through NRequest or a manager, and the Lua
 * function it is given is wrapped into the C# callback that request takes. Call is the one place a
 * Lua function is run, so a nil callback from Lua is skipped in every method. Done adapts a Lua
 * function to a parameterless Callback for requests whose answer Lua does not need. Some methods
 * write shared state on NGlobal.MGame, such as the selected level or common rewards, before Lua is
 * called, so the script reads the updated figures.
 */
using System.Collections;
using LuaInterface;
using com.norbelio.common.proto.client;

/// <summary>
/// The calls the Lua scripts make into the game: each starts the request (or opens the page) it
/// names and hands its result to the Lua function given, when the request answers.
/// </summary>
public class NToLuaInterface
{
    /// <summary>
    /// Runs a Lua function with the given arguments. A null function (nil from Lua) is skipped, so
    /// every callback here is optional. With no arguments, args is an empty array and Lua receives
    /// nothing.
    /// </summary>
    private static void Call(LuaFunction function, params object[] args)
    {
        if (function != null)
        {
            function.Call(args);
        }
    }

    /// <summary>
    /// Wraps a Lua function as a Callback that calls it with no arguments. The function is
    /// captured, so it runs whenever the request invokes the returned delegate. A null function
    /// still gives a delegate, and that delegate does nothing through Call.
    /// </summary>
    private static Callback Done(LuaFunction function)
    {
        return delegate { Call(function); };
    }

    /// <summary>
    /// The team id stored for the team slot in use, 0 while none is stored.
    /// </summary>
    private static int CurrentTeamId()
    {
        // Reads the team stored for the slot in nowPlayerTeam. A null team maps to 0, which is the
        // id the level start then sends.
        PlayerTeamResponse team = NGlobal.MGame.GetPlayerTeam(NGlobal.MGame.nowPlayerTeam);
        return team != null ? team.TeamId : 0;
    }

    #region Pages

    public static void OpenLevelInfo(int levelId, LuaFunction callback)
    {
        // Stored before the view opens, so the level info page and the later PVELevelStart work on
        // the same selected level.
        NGlobal.MGame.SelectLevelID = levelId;
        NIntent intent = new NIntent();
        // The id is pushed as a string, while the level data is pushed as whatever object
        // LevelDataByLevelId returns.
        intent.Push("LevelInfoId", levelId.ToString());
        intent.Push("NetLevelData", NGlobal.MGame.LevelDataByLevelId(levelId));
        NContainerLobby.Instance.ReplaceView("UILevelInfo", intent);
        // The callback runs right after the view is replaced and gets no arguments; page methods
        // don't wait for any answer.
        Call(callback);
    }

    /// <summary>
    /// The level map, scrolled to the level.
    /// </summary>
    public static void OpenLevel(int levelId, LevelType levelType, LuaFunction callback)
    {
        NIntent intent = new NIntent();
        // The id and type are pushed as their own values, not as strings, unlike the id in
        // OpenLevelInfo.
        intent.Push("PreLevelId", levelId);
        intent.Push("PreLevelType", levelType);
        intent.Push("PreLevelTrace", true);
        NContainerLobby.Instance.ReplaceView("UILevelMap", intent);
        Call(callback);
    }

    /// <summary>
    /// The lotto page on the tab of that index.
    /// </summary>
    public static void OpenLotto(int index, LuaFunction callback)
    {
        NIntent intent = new NIntent();
        // The index from Lua becomes the page's curIndexData as an int.
        intent.Push("curIndexData", index);
        NContainerLobby.Instance.ReplaceView("UILottoGame", intent);
        Call(callback);
    }

    public static void OpenPVP(bool isDirect)
    {
        NRequest.Competition(isDirect);
    }

    public static void RequestShowShop(int shopType)
    {
        // The int from Lua is cast to ShopPageType; C# does not check the cast, so a number
        // outside the enum passes through as that value.
        NRequest.ShowShopRequest((ShopPageType)shopType);
    }

    /// <summary>
    /// Asks, once per kind of first time, whether the player wants push notices, and saves that
    /// the question was asked.
    /// </summary>
    public static void OpenManagerPush(EFirstPushState pushState)
    {
        NDataGamePackage game = NGlobal.MGame.GamePackage;
        // A set tag for this push state means the question was already asked, so nothing opens and
        // nothing is sent.
        if (game.GetPushTag(pushState))
        {
            return;
        }
        NManagerPush.Instance.OpenPush(pushState);
        // TagValue is read after OpenPush has run, and the package's whole tag value is sent, not
        // only the part for pushState.
        NRequest.RequestSetPushState(game.TagValue);
    }

    /// <summary>
    /// The length of a name as the server counts it: characters beyond ASCII count twice.
    /// </summary>
    public static int GetStrLength(string text)
    {
        // Empty text gives 0; null text throws at the foreach.
        int length = 0;
        foreach (char c in text)
        {
            // Each UTF-16 char is weighed on its own. For example, "ab" followed by 'é' (233)
            // gives 1 + 1 + 2 = 4. A character outside the basic plane is two surrogate chars,
            // both at or above 128, so it counts 4.
            length += c < 128 ? 1 : 2;
        }
        return length;
    }

    /// <summary>
    /// Sends the merged requests that wait in the caches now, not at the next frame.
    /// </summary>
    public static void SendCache()
    {
        // This only broadcasts kEventSendCache through NForestRoot; the objects holding the caches
        // react to that event.
        NForestRoot.Broadcast(NAgreement.kEventSendCache);
    }

    #endregion

    #region Account and platform

    public static void ChannelLogin(LuaFunction callback)
    {
        // success reaches Lua as a boolean argument.
        NManagerChannel.Instance.Login(delegate(bool success) { Call(callback, success); });
    }

    public static void ChannelPay(string productId, LuaFunction callback)
    {
        // The EProductResult is handed to Lua as its int value, so the script compares it against
        // the enum's numbers.
        NManagerChannel.Instance.Pay(productId, delegate(EProductResult result) { Call(callback, (int)result); });
    }

    public static void RequestXDLogin(string xdId, string ext, LuaFunction callback)
    {
        // Lua is called with no arguments when the request calls back.
        NRequest.RequestXDLogin(xdId, ext, Done(callback));
    }

    public static void BindingAcount(LuaFunction callback)
    {
        NRequest.RequestBindingAccount(delegate(bool success) { Call(callback, success); });
    }

    public static void UpdateNickName(string nickName, LuaFunction callback)
    {
        NRequest.UpdateNickName(nickName, delegate(bool success) { Call(callback, success); });
    }

    /// <summary>
    /// Leaves the game through the channel; logout first signs the account out.
    /// </summary>
    public static void GameQuit(bool logout)
    {
        if (logout)
        {
            // Logout runs before Exit, so the account is signed out before the channel leaves the
            // game.
            NManagerChannel.Instance.Logout();
        }
        NManagerChannel.Instance.Exit();
    }

    /// <summary>
    /// Calls back with the count and the total size of the resources to download.
    /// </summary>
    public static void RequestCheckResource(LuaFunction callback)
    {
        // count and size (a long) go to Lua as two arguments, in that order.
        NGlobal.MDownload2.CheckDown(delegate(int count, long size) { Call(callback, count, size); });
    }

    #endregion

    #region Teams and levels

    /// <summary>
    /// Saves the arena defence line-up with the cards given.
    /// </summary>
    public static void RequestUpdateTeam(string playerIds, LuaFunction callback)
    {
        // The defence slot is read directly rather than the slot in use; with no stored team the
        // id sent is 0.
        PlayerTeamResponse team = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_PVP_DEFEND_TEAM);
        NRequest.PVPUpdateDefendTeam(playerIds, team != null ? team.TeamId : 0);
        // The callback runs as soon as the request is started, with no arguments, rather than when
        // the server answers.
        Call(callback);
    }

    public static void RequestPlayerTeam(PlayerTeamIndex index, bool isRoomer)
    {
        NRequest.RequestPlayerTeam(index, isRoomer);
    }

    public static void RequestPlayerTeam(int index, bool isRoomer)
    {
        // This overload serves Lua, which passes the slot as a number; the cast to PlayerTeamIndex
        // is unchecked.
        NRequest.RequestPlayerTeam((PlayerTeamIndex)index, isRoomer);
    }

    public static void RequestAttackPlayerTeam(bool isDirect)
    {
        NRequest.RequestAttackPlayerTeam(isDirect);
    }

    /// <summary>
    /// Starts the level with the cards given, in the team slot in use.
    /// </summary>
    public static void PVELevelStart(int levelId, string playerIds)
    {
        NGlobal.MGame.SelectLevelID = levelId;
        // SelectLevelID is set first. The start request then goes out with the cards string and
        // the id of the team in use, which is 0 when none is stored.
        NRequest.LevelStart(playerIds, CurrentTeamId());
    }

    public static void RequestLevelMopUp(int levelId, int times)
    {
        NRequest.LevelMopUp(levelId, times);
    }

    public static void RequestGodRoad(bool reset, LuaFunction callback)
    {
        NRequest.RequestGodRoad(reset, Done(callback));
    }

    public static void RequestGodRoadBoxReward(int index, LuaFunction callback)
    {
        NRequest.RequestGodRoadBoxReward(index, Done(callback));
    }

    public static void RequestDemonTowerSync(LuaFunction callback)
    {
        NRequest.RequestSyncDemonTower(Done(callback));
    }

    public static void RequestDemonTowerSync2(LuaFunction callback)
    {
        NRequest.RequestSyncDemonTower(Done(callback));
    }

    public static void RequestDemonTowerBoxRewards(int layer, LuaFunction callback)
    {
        NRequest.RequestDemonTowerBoxReward(layer, delegate(DemonTowerBoxRewardResponse response)
        {
            // The box's award reaches the player's figures, as the tower's skip applies its own.
            NGlobal.MGame.UpdataAllCommonReward(response.Rewards);
            // The whole response goes to Lua after its rewards have been applied.
            Call(callback, response);
        });
    }

    public static void RequestDemonTowerSkipLayers(LuaFunction callback)
    {
        NRequest.RequestDemonTowerSkipLayer(Done(callback));
    }

    public static void RequestResetCloisterMessage(LuaFunction callback, int cost)
    {
        // Unlike the other methods, the callback comes first and cost second, matching the
        // request's own parameter order.
        NRequest.RequestResetCloisterMessage(Done(callback), cost);
    }

    public static void RequestStartJungling(int junglingId, LuaFunction callback)
    {
        NRequest.RequestStartJungling(junglingId, Done(callback));
    }

    public static void RequestRewardJunglingAward(int junglingId, int power, LuaFunction callback)
    {
        NRequest.RequestRewardJunglingAward(junglingId, power, Done(callback));
    }

    #endregion

    #region Cards, items and runes

    public static void RequestQualityUp(int playerActorId, LuaFunction callback)
    {
        // The card info from the answer is passed to Lua as it is; RequestStarUp does the same
        // below.
        NRequest.RequestQualityUp(playerActorId, delegate(OwnedCardInfo card) { Call(callback, card); });
    }

    public static void RequestStarUp(int playerActorId, LuaFunction callback)
    {
        NRequest.RequestStarUp(playerActorId, delegate(OwnedCardInfo card) { Call(callback, card); });
    }

    public static void RequestSkillUp(int playerActorId, int skillIndex, int count, LuaFunction callback)
    {
        NRequest.RequestSkillUp(playerActorId, skillIndex, count, Done(callback));
    }

    public static void RequestBuySkill(LuaFunction callback)
    {
        NRequest.RequestBuySkill(Done(callback));
    }

    public static void RequestAddExp(int playerItemId, int count, int playerActorId, LuaFunction callback)
    {
        NRequest.RequestAddExp(playerItemId, count, playerActorId, delegate(int value) { Call(callback, value); });
    }

    public static void RequestOneKeyEquip(int playerActorId, LuaFunction callback)
    {
        NRequest.RequestOnePieceEquipItem(playerActorId, Done(callback));
    }

    public static void RequestOneKeyEquipPre(int playerActorId, LuaFunction callback)
    {
        // Preview counterpart of RequestOneKeyEquip: Lua receives the whole preview response
        // instead of a bare call.
        NRequest.RequestOnePieceEquipItemPre(playerActorId, delegate(OnePieceEquipItemPreResponse response) { Call(callback, response); });
    }

    public static void RequestBuyItem(int itemId, int count, LuaFunction callback)
    {
        NRequest.RequestBuyItem(itemId, count, Done(callback));
    }

    public static void RequestCheckUpRuneResults(int runeId, int times, LuaFunction callback)
    {
        // The ArrayList of results goes to Lua unchanged.
        NRequest.RequestCheckUpResults(runeId, times, delegate(ArrayList results) { Call(callback, results); });
    }

    public static void RuneLevelUpRequest(int cardId, int slotQuality, int slotSeq, LuaFunction callback)
    {
        NRequest.RequestRuneLevelUp(cardId, slotQuality, slotSeq, delegate(RuneStuffInfo rune) { Call(callback, rune); });
    }

    public static void RequestPutRune(int actorId, int slotQuality, int slotSequence, int itemId, LuaFunction callback)
    {
        NRequest.RequestPutRune(actorId, slotQuality, slotSequence, itemId, Done(callback));
    }

    public static void RequestCoverRune(int actorId, int slotQuality, int slotSequence, int itemId, LuaFunction callback)
    {
        NRequest.RequestCoverRune(actorId, slotQuality, slotSequence, itemId, Done(callback));
    }

    public static void RequestTalentAddPoint(int talentId, LuaFunction callback)
    {
        NRequest.RequestTalentAddPoint(talentId, Done(callback));
    }

    public static void RequestTalentAddAllPoints(int talentId, LuaFunction callback)
    {
        NRequest.RequestTalentAddAllPoints(talentId, Done(callback));
    }

    public static void RequestTalentAdvanced(int talentId, LuaFunction callback)
    {
        NRequest.RequestTalentAdvanced(talentId, Done(callback));
    }

    public static void RequestUseWishingWell(int type, LuaFunction callback)
    {
        NRequest.RequestUseWishingWell(type, delegate(ArrayList rewards) { Call(callback, rewards); });
    }

    #endregion

    #region Events, rankings and VIP

    public static void RequestAllRankData(int rankingType, LuaFunction callback)
    {
        NRequest.AllRankingRequest(rankingType, Done(callback));
    }

    public static void RequestGetRankAwards(int awardId, int rankType, LuaFunction callback)
    {
        NRequest.RequestRewardRankingAward(awardId, rankType, delegate(RewardRankingAwardResponse response)
        {
            // Res is applied to the player's shared figures before Lua is called, so the callback
            // sees the updated values.
            NGlobal.MGame.UpdataAllCommonReward(response.Res);
            Call(callback, response);
        });
    }

    public static void RequestSignInSync(LuaFunction callback)
    {
        // The sign-in sync reuses the ranking award sync with the RT_SIGNIN type, cast to the int
        // that request takes.
        NRequest.RequestSyncRankingAwards((int)RankingType.RT_SIGNIN, Done(callback));
    }

    public static void RequestCeremonyGetReward(int sysCeremonyId, LuaFunction callback)
    {
        NRequest.RequestCeremonyGetReward(sysCeremonyId, delegate(CeremonyGetRewardResponse response) { Call(callback, response); });
    }

    /// <summary>
    /// Requests the player's events; with syncEvents the server's event blocks and then its
    /// operation activities (which go into the blocks the event sync made) come first.
    /// </summary>
    public static void RequestActivityEvent(bool syncEvents, LuaFunction callback)
    {
        if (syncEvents)
        {
            // These steps are chained: the event sync answers, then the operation activities load,
            // then the event request runs. Lua's callback comes only at the end of the chain, so
            // if any step never calls back, Lua is not called either.
            NRequest.RequestSyncEvent(delegate
            {
                NGlobal.MGame.OperActivityPackage.LoadData(delegate { NRequest.ActivityEventRequest(Done(callback)); });
            });
        }
        else
        {
            // Without syncEvents, only the final event request runs.
            NRequest.ActivityEventRequest(Done(callback));
        }
    }

    public static void RequestGetEventRewards(int id, LuaFunction callback)
    {
        NRequest.GetEventRewardsRequest(id, delegate(GetPlayerEventRewardResponse response) { Call(callback, response); });
    }

    public static void RequestEventRewards(int eventId, LuaFunction callback)
    {
        NRequest.EventRewardsRequest(eventId, delegate(EventRewardResponse response) { Call(callback, response); });
    }

    public static void RequestGetOperActivityRewards(int activityItemId, LuaFunction callback)
    {
        NRequest.RequestGetOperActivityRewards(activityItemId, delegate(GetOperActivityRewardsResponse response) { Call(callback, response); });
    }

    public static void RequestSyncVipGiftPacks(LuaFunction callback)
    {
        NRequest.RequestVipPanel(Done(callback));
    }

    public static void RequestBuyVipGiftPacks(int vipRank, LuaFunction callback)
    {
        NRequest.RequestVipBuyGiftPacks(vipRank, delegate(BuyVipGiftPacksResponse response) { Call(callback, response); });
    }

    #endregion

    #region Guild

    public static void RequestCreateGuild(string name, string icon, string iconKuan, string note, GuildApplyType applyType, int rankLimit, LuaFunction callback)
    {
        NRequest.RequestCreateGuild(name, icon, iconKuan, note, applyType, rankLimit, delegate(PlayerInfo info) { Call(callback, info); });
    }

    public static void RequestUpdateGuild(string name, string icon, string iconKuan, string note, GuildApplyType applyType, int rankLimit, LuaFunction callback)
    {
        NRequest.RequestUpdateGuild(name, icon, iconKuan, note, applyType, rankLimit, delegate(GuildInfo info) { Call(callback, info); });
    }

    public static void RequestEditNote(string note, LuaFunction callback)
    {
        NRequest.RequestEditNote(note, delegate(string newNote) { Call(callback, newNote); });
    }

    public static void RequestJoinGuild(int guildId, LuaFunction callback)
    {
        NRequest.RequestUserGuildApply(guildId, delegate(UserGuildApplyResponse response) { Call(callback, response); });
    }

    public static void RequestQuitGuild(LuaFunction callback)
    {
        NRequest.RequestQuitGuild(delegate(PlayerInfo info) { Call(callback, info); });
    }

    /// <summary>
    /// The guild and its members, the members as an ArrayList like the other lists Lua is given.
    /// </summary>
    public static void RequestGuildPage(LuaFunction callback)
    {
        // The guild info and the member list reach Lua as two arguments. The members are copied
        // from GuildMemberList's enumerator into a new ArrayList.
        NRequest.RequestGuildPage(delegate(ShowGuildPageResponse response) { Call(callback, response.GuildInfo, new ArrayList().CopyFromEnumerator(response.GuildMemberList.GetEnumerator())); });
    }

    public static void RequestGetBeDonate(LuaFunction callback)
    {
        NRequest.RequestGetBeDonate(delegate(int count) { Call(callback, count); });
    }

    public static void RequestSearchGuild(int guildId, LuaFunction callback)
    {
        NRequest.RequestSearchGuid(guildId, delegate(ArrayList guilds) { Call(callback, guilds); });
    }

    public static void RequestShowGuild(LuaFunction callback)
    {
        // The guild list and the hasMore flag are passed to Lua as two separate arguments.
        NRequest.RequestShowGuildList(delegate(ArrayList guilds, bool hasMore) { Call(callback, guilds, hasMore); });
    }

    public static void RequestGuildLog(LuaFunction callback)
    {
        NRequest.RequestGuildLog(delegate(ArrayList logs) { Call(callback, logs); });
    }

    public static void RequestGuildApply(LuaFunction callback)
    {
        NRequest.RequestGuildApplyList(delegate(ArrayList applies) { Call(callback, applies); });
    }

    public static void RequestApproveApplyMember(int userId, bool approve, LuaFunction callback)
    {
        // approve is sent as given with the user id, and Lua gets no arguments back.
        NRequest.RequestApproveApply(userId, approve, Done(callback));
    }

    public static void RequestChanageGuildRole(int userId, GuildRole role, LuaFunction callback)
    {
        NRequest.RequestUpdateGuildRole(userId, role, Done(callback));
    }

    public static void RequestRemoveMember(int userId, LuaFunction callback)
    {
        NRequest.RequestRemoveGuildMember(userId, Done(callback));
    }

    public static void RequestDonateToLua(int userId, DonateType donateType, LuaFunction callback)
    {
        NRequest.RequestDonate(userId, donateType, Done(callback));
    }

    public static void RequestSendMemberMail(string title, string content, string senderName, LuaFunction callback)
    {
        // The int result from the request reaches Lua unchanged.
        NRequest.RequestSendMemberMail(title, content, senderName, delegate(int result) { Call(callback, result); });
    }

    public static void RequestDismissGuild(LuaFunction callback)
    {
        NRequest.RequestGuildDismiss(delegate(GuildDismissResponse response) { Call(callback, response); });
    }

    public static void RequestAllMercenaryInfo(GuildMercenaryIndex index, LuaFunction callback)
    {
        // index selects which mercenary view is requested; the whole response goes to Lua.
        NRequest.RequestShowGuildMercenary(index, delegate(ShowGuildMercenaryResponse response) { Call(callback, response); });
    }

    public static void RequestMyMercenary(LuaFunction callback)
    {
        NRequest.RequestShowMyMercenary(delegate(ArrayList mercenaries) { Call(callback, mercenaries); });
    }

    public static void RequestSendMercenary(int cardId, LuaFunction callback)
    {
        // Sending a mercenary hands Lua an ArrayList of mercenaries, the same shape
        // RequestMyMercenary gives.
        NRequest.RequestSendMercenary(cardId, delegate(ArrayList mercenaries) { Call(callback, mercenaries); });
    }

    public static void RequestBackMercenary(int cardId, LuaFunction callback)
    {
        NRequest.RequestBackMercenary(cardId, delegate(BackMercenaryResponse response) { Call(callback, response); });
    }

    #endregion
}
