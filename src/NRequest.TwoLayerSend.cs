/*
 * Builds and sends the client's two-layer requests to the server through NManagerNet. Most public
 * methods fill a protobuf builder from their arguments or from the current selection and battle
 * state, build it, and pass it with a message name to one of the two SendWithWait overloads.
 * requestSave instead sends straight through NManagerNet. Results come back only through the
 * callbacks, so no method here returns a value or checks its arguments. Values read from NGlobal
 * and NContainerGame are taken at the moment of the call.
 */
using System.Collections.Generic;
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers;

/// <summary>
/// The low-level half of the two-layer requests: each builds its request message, opens the wait
/// screen that its caller's answer handler closes, and sends it; the caller parses the answer.
/// </summary>
public partial class NRequest
{
    /// <summary>
    /// Opens the wait screen and then sends; this overload takes a NetCallback answer handler.
    /// </summary>
    private static void SendWithWait(string name, IMessageLite request, NetCallbackMessage.NetCallback callback)
    {
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage(name, callback, request);
    }

    /// <summary>
    /// The same two steps, for callers whose handler is a DelegateRPC.
    /// </summary>
    private static void SendWithWait(string name, IMessageLite request, DelegateRPC callback)
    {
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage(name, callback, request);
    }

    public static void RequestLevelEnd(int value, int star, bool immediate, DelegateRPC callback)
    {
        var builder = com.norbelio.common.proto.client.LevelEndRequest.CreateBuilder();
        // The level id comes from the current selection, not from an argument, so this must be
        // sent while SelectLevelID still names the level just played.
        builder.LevelId = NGlobal.MGame.SelectLevelID;
        builder.Value = value;
        builder.Star = star;
        builder.Immediate = immediate;
        SendWithWait("LevelEnd", builder.Build(), callback);
    }

    /// <summary>
    /// The index only says where the caller keeps the team once the server took it.
    /// </summary>
    public static void RequestSetPlayerTeam(PlayerTeamIndex index, string playerids, int teamid, DelegateRPC callback)
    {
        UpdatePlayerTeamRequest.Builder builder = UpdatePlayerTeamRequest.CreateBuilder();
        // playerids goes into the message as one string, unparsed, together with teamid.
        builder.PlayerCardIds = playerids;
        builder.TeamId = teamid;
        SendWithWait("UpdatePlayerTeam", builder.Build(), callback);
    }

    public static void RequestPracticeLevelEnd(int iBossHPRatio, NetCallbackMessage.NetCallback callback)
    {
        var builder = com.norbelio.common.proto.client.PracticeLevelEndRequest.CreateBuilder();
        builder.SysLevelId = NGlobal.MGame.SelectLevelID;
        // ClearCount and TotalCount are read from the round and turn counters when this is sent;
        // iBossHPRatio goes as the caller gives it.
        builder.ClearCount = NContainerGame.Instance.CurrentRound;
        builder.TotalCount = NGlobal.MBattleField.SumTurnCount;
        builder.BossHPRatio = iBossHPRatio;
        SendWithWait("PracticeLevelEnd", builder.Build(), callback);
    }

    public static void RequestBecomeLevelEnd(NetCallbackMessage.NetCallback callback)
    {
        BecomeEndRequest.Builder builder = BecomeEndRequest.CreateBuilder();
        // Takes the same counters as RequestPracticeLevelEnd, plus the selected become id; the
        // caller passes no values.
        builder.SysLevelId = NGlobal.MGame.SelectLevelID;
        builder.SysBecomeID = NGlobal.MGame.SelectBecomeID;
        builder.ClearCount = NContainerGame.Instance.CurrentRound;
        builder.TotalCount = NGlobal.MBattleField.SumTurnCount;
        SendWithWait("BecomeEnd", builder.Build(), callback);
    }

    public static void RequestBuyHeartStart(NetCallbackMessage.NetCallback callback)
    {
        // An empty request: the message carries no amount.
        SendWithWait("BuyHeart", BuyHeartRequest.CreateBuilder().Build(), callback);
    }

    public static void RequestGetPlayerTeam(PlayerTeamIndex index, DelegateRPC callback)
    {
        var builder = com.norbelio.common.proto.client.PlayerTeamRequest.CreateBuilder();
        // Unlike RequestSetPlayerTeam, this message carries the team index.
        builder.TeamIndex = index;
        SendWithWait("PlayerTeam", builder.Build(), callback);
    }

    public static void RequestBuySkillPoint(NetCallbackMessage.NetCallback callback)
    {
        SendWithWait("BuySkillPoint", com.norbelio.common.proto.client.BuySkillPointRequest.CreateBuilder().Build(), callback);
    }

    public static void RequestBuyExpConsumeItem(int stuffid, int count, NetCallbackMessage.NetCallback callback)
    {
        var builder = com.norbelio.common.proto.client.BuyExpConsumeItemRequest.CreateBuilder();
        // stuffid is sent as the ItemId field, next to count.
        builder.ItemId = stuffid;
        builder.Count = count;
        SendWithWait("BuyExpConsumeItem", builder.Build(), callback);
    }

    /// <summary>
    /// Names the item only; the server's copy of the stack comes back in the answer.
    /// </summary>
    public static void RequestSellPlayerItem(int id, NetCallbackMessage.NetCallback callback)
    {
        var builder = com.norbelio.common.proto.client.SellPlayerItemRequest.CreateBuilder();
        builder.PlayerItemId = id;
        SendWithWait("SellPlayerItem", builder.Build(), callback);
    }

    public static void RequestComposeChip(int compose, NetCallbackMessage.NetCallback callback)
    {
        ComposeChipItemRequest.Builder builder = ComposeChipItemRequest.CreateBuilder();
        // compose is sent as the player item id.
        builder.PlayerItemId = compose;
        SendWithWait("ComposeChipItem", builder.Build(), callback);
    }

    public static void RequestCommonUserData(CommonUserDataRequest.Builder request, NetCallbackMessage.NetCallback callback)
    {
        // The caller fills the builder, and it is built here at send time.
        SendWithWait("CommonUserData", request.Build(), callback);
    }

    /// <summary>
    /// Binds this device's guest account to the account given.
    /// </summary>
    public static void RequestAccountBinding(string account, string pwd, NetCallbackMessage.NetCallback callback)
    {
        BindingAccountRequest.Builder builder = BindingAccountRequest.CreateBuilder();
        // The guest id is the platform's device UUID, which stays the same until ClearUUId, so a
        // cleared UUID binds a different guest.
        builder.GuesterId = NManagerPlatform.Instance.GetUUId();
        builder.XdId = account;
        builder.Pwd = pwd;
        SendWithWait("BindingAccount", builder.Build(), callback);
    }

    /// <summary>
    /// The same login as LoginPF, on the lobby connection it opens.
    /// </summary>
    public static void RequestLoginIos(string xdId, string ext, bool isGuest, NetCallbackMessage.NetCallback callback)
    {
        XDLoginRequest.Builder builder = XDLoginRequest.CreateBuilder();
        builder.XdId = xdId;
        builder.Ext = ext;
        builder.IsGuest = isGuest;
        builder.LoginItem = CreateLoginItem();
        // InitNetLobby runs before SendWithWait, so the lobby connection is set up before this
        // login goes out.
        NGlobal.MNet.InitNetLobby();
        SendWithWait("XDLogin", builder.Build(), callback);
    }

    public static void RequestUpdateIcon(string icon, string iconkuang, NetCallbackMessage.NetCallback callback)
    {
        UpdateUserIconRequest.Builder builder = UpdateUserIconRequest.CreateBuilder();
        // Both names are sent as given.
        builder.Icon = icon;
        builder.IconKuang = iconkuang;
        SendWithWait("UpdateUserIcon", builder.Build(), callback);
    }

    public static void RequestUpdateNickName(string name, NetCallbackMessage.NetCallback callback)
    {
        UpdateNickNameRequest.Builder builder = UpdateNickNameRequest.CreateBuilder();
        // The name is sent as given, with no check on it here.
        builder.NickName = name;
        SendWithWait("UpdateNickName", builder.Build(), callback);
    }

    /// <summary>
    /// Ids and Indexs go side by side: the i-th id is equipped at the i-th index.
    /// </summary>
    public static void RequestOnePieceEquipItem(List<int> Ids, List<int> Indexs, NetCallbackMessage.NetCallback callback)
    {
        OnePieceEquipItemRequest.Builder builder = OnePieceEquipItemRequest.CreateBuilder();
        // Callers must pass Ids and Indexs of equal length, in matching order; nothing here checks
        // this.
        builder.AddRangeIds(Ids);
        builder.AddRangeIndexs(Indexs);
        SendWithWait("OnePieceEquipItem", builder.Build(), callback);
    }

    public static void RequestOnePieceEquipItemPre(List<int> Ids, NetCallbackMessage.NetCallback callback)
    {
        OnePieceEquipItemPreRequest.Builder builder = OnePieceEquipItemPreRequest.CreateBuilder();
        // Only the ids are sent, without the indexes that RequestOnePieceEquipItem pairs with
        // them.
        builder.AddRangeIds(Ids);
        SendWithWait("OnePieceEquipItemPre", builder.Build(), callback);
    }

    public static void RequestCallCard(int id, NetCallbackMessage.NetCallback callback)
    {
        CallCardRequest.Builder builder = CallCardRequest.CreateBuilder();
        builder.Id = id;
        SendWithWait("CallCard", builder.Build(), callback);
    }

    public static void RequestQualityUp(int playeractorid, NetCallbackMessage.NetCallback callback)
    {
        QualityUpRequest.Builder builder = QualityUpRequest.CreateBuilder();
        builder.PlayerActorId = playeractorid;
        SendWithWait("QualityUp", builder.Build(), callback);
    }

    /// <summary>
    /// Sends a save of the player's data (operation names which) and hands the answer, with its
    /// error code, to callback; a timeout goes to the net error handler like any other request.
    /// </summary>
    private static void requestSave(ERequestTimeoutOperation operation, string name, IMessageLite message, DelegateRPC callback)
    {
        // No wait screen is opened here, unlike SendWithWait; operation appears only in this log
        // line.
        NDebug.Log("requestSave {0}: {1}", operation, name);
        NManagerNet.Instance.SendMessage(name, callback, message);
    }
}
