/*
 * Wraps the chat SDK for the game. It logs in, enters the world, system and guild rooms as their
 * ids are set, and sends text and voice messages. Each outgoing message carries extra data holding
 * the sender's profile and a per-message key. Messages that are sent or received go through
 * AddNewMsg into capped per-room lists, each paired with a Lua-readable copy in toLuaMsg, and are
 * then pushed to Lua through "OnReceiveMsgToLua". The api field stays unset until InitGotye runs
 * with chat open, so InitGotye must come before InitSDK, login and every other SDK call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using gotye;
using System.Collections;
using System.Text;
using com.norbelio.common.proto.client;

public static class NChatSDKController
{
    /// <summary>
    /// Assigned only by InitGotye; every SDK call in this class goes through it.
    /// </summary>
    private static GotyeAPI api;
    /// <summary>
    /// Registered with the SDK by InitSDK and removed again by ExitSDK.
    /// </summary>
    private static NGotyeListeners listeners = new NGotyeListeners();
    /// <summary>
    /// Sends every prepared message and supplies the running number in GetMarkString;
    /// OnSentMsgSuccess clears its pending entry using the message's extra-data string as the key.
    /// </summary>
    private static NChatMsgSender msgSender = new NChatMsgSender();

    private static long worldRoomId;

    /// <summary>
    /// The room is entered only when chat is open, the id changes and the new id is positive, but
    /// the id is stored in every case so OnLogin can enter it later. For example, setting 0 stores
    /// 0 and enters nothing.
    /// </summary>
    public static long WorldRoomId
    {
        get
        {
            return worldRoomId;
        }
        set
        {
            // 如果这个版本不开放聊天，就不进入聊天房间
            if (NGlobal.MGame.IsOpenChat)
            {
                // 如果断开连接，聊天房间还是会清除的用此功能
                if (worldRoomId != value && value > 0)
                {
                    EnterRoom(value);
                }
            }
            worldRoomId = value;
        }
    }

    private static long systemRoomId;

    /// <summary>
    /// Same rule as WorldRoomId; a changed system room is entered but the old one is never left.
    /// </summary>
    public static long SystemRoomId
    {
        get
        {
            return systemRoomId;
        }
        set
        {
            if (NGlobal.MGame.IsOpenChat)
            {
                if (systemRoomId != value && value > 0)
                {
                    EnterRoom(value);
                }
            }
            systemRoomId = value;
        }
    }

    private static long guildRoomId;

    /// <summary>
    /// Unlike the other two rooms, a change also leaves the old guild room when the player is still
    /// in it, and empties the guild list. The new room is entered before the old one is left.
    /// </summary>
    public static long GuildRoomId
    {
        get
        {
            return guildRoomId;
        }
        set
        {
            // 如果这个版本不开放聊天，就不进入聊天房间
            if (NGlobal.MGame.IsOpenChat)
            {
                if (guildRoomId != value && value > 0)
                {
                    EnterRoom(value);
                }

                // 如果公会信息改变，并在之前的公会里，则需要掉线，并清空
                if (guildRoomId != value && guildRoomId > 0 && IsInRoom(guildRoomId))
                {
                    LeaveRoom(guildRoomId);
                    newGuildMsg.Clear();
                }
            }
            // Assigned last, because both checks above must compare against the old id.
            guildRoomId = value;
        }
    }

    /// <summary>
    /// GetRoomHistory reads these flags to fetch each room's history only once; the static
    /// constructor sets them to false.
    /// </summary>
    public static bool IsExistWorldRoomHistory { get; set; }

    public static bool IsExistSystemRoomHistory { get; set; }

    public static bool IsExistGuildRoomHistory { get; set; }

    private static bool HasInitGotye = false;

    /// <summary>
    /// Kept so that the no-argument LoginSdk can log in again with the same credentials.
    /// </summary>
    public static string Username { get; set; }

    public static string Password { get; set; }

    private static ChatPlayerInfo chatPlayerInfo = new ChatPlayerInfo();

    public static long MPVEChatRoomId { get; set; }

    /// <summary>
    /// Gets the SDK singleton once; when chat is closed, api stays unset.
    /// </summary>
    public static void InitGotye()
    {
        if (NGlobal.MGame.IsOpenChat)
        {
            if (!HasInitGotye)
            {
                api = GotyeAPI.GetInstance();
                HasInitGotye = true;
            }
        }
    }

    /// <summary>
    /// 得到一个信息400字节的附加字符
    /// </summary>
    /// <returns></returns>
    public static string GetMarkString()
    {
        // The nickname comes from chatPlayerInfo, which PrepareMsg refreshes first because the
        // concatenation evaluates GetCurPlayerInfoString before this call. Server time plus the
        // sender's running number make the string differ between messages, and OnMsgReceived
        // relies on that to spot duplicates.
        return chatPlayerInfo.NickName + "|" + NGlobal.MGame.ServerTime() + "|" + msgSender.GetMsgNumber();
    }

    /// <summary>
    /// 在信息上附加信息
    /// </summary>
    /// <param name="msg"></param>
    public static void PrepareMsg(GotyeMessage msg)
    {
        // The layout is six profile fields, then "|||", then nickname|time|number, e.g.
        // "12|5|nick|icon|border|3|||nick|1000|7". StringToChatPlayerInfo reads only the first six
        // fields, so the tail does not disturb parsing.
        string extraDataString = chatPlayerInfo.GetCurPlayerInfoString() + "|||" + GetMarkString();
        msg.PutExtraData(Encoding.UTF8.GetBytes(extraDataString));
    }

    /// <summary>
    /// Set by FinishRecord and cleared by StopRecord and OnRecordFail; OnStopTalk sends the
    /// recording only while it is true.
    /// </summary>
    private static bool readyToSendAudioMsg = false;
    /// <summary>
    /// Read in the static constructor. StartRecord adds 2 and multiplies by 1000 to get the SDK
    /// limit, so 60 becomes 62000.
    /// </summary>
    private static int AUDIO_MSG_MAX_LENGTH;
    /// <summary>
    /// Per-room list cap; newMsgKeys is also cleared once it grows past five times this value.
    /// </summary>
    private static int NEW_MSG_MAX_COUNT;


    // 房间信息，在登陆后会进房间，在接收到信息后处理
    private static List<GotyeMessage> newWorldMsg = new List<GotyeMessage>();
    private static List<GotyeMessage> newSystemMsg = new List<GotyeMessage>();
    private static List<GotyeMessage> newGuildMsg = new List<GotyeMessage>();
    /// <summary>
    /// Maps each kept message to its Lua copy. CheckAndCleanOldestMsg removes list entries and
    /// dictionary entries together, and PlayAudio searches its keys.
    /// </summary>
    private static Dictionary<GotyeMessage, GotyeMsgToLua> toLuaMsg = new Dictionary<GotyeMessage, GotyeMsgToLua>();


    /// <summary>
    /// sdk在官方服务器上，大部分信息会发两次，保存key，检测是否发了二遍
    /// </summary>
    private static HashSet<string> newMsgKeys = new HashSet<string>();

    // 静态构造函数
    static NChatSDKController()
    {
        // Runs on first use of the class, so NGlobal.SysConfig must already be loaded by then.
        AUDIO_MSG_MAX_LENGTH = NGlobal.SysConfig.GetIntConfigValue("chat_audio_msg_max_length");
        NEW_MSG_MAX_COUNT = NGlobal.SysConfig.GetIntConfigValue("chat_new_message_max_count");
        MPVE_REAL_CHAT_MAX_LENGTH = NGlobal.SysConfig.GetIntConfigValue("mpve_real_chat_audio_max_length");
        IsExistWorldRoomHistory = false;
        IsExistSystemRoomHistory = false;
        IsExistGuildRoomHistory = false;
    }

    /// <summary>
    /// Needs api, so InitGotye must have run with chat open.
    /// </summary>
    public static void InitSDK()
    {
        api.AddListener(listeners);
        api.EnableTextFilter(1, true);
    }

    /// <summary>
    /// Stores the credentials so later reconnects through the no-argument overload reuse them.
    /// </summary>
    public static void LoginSdk(string inputUsername, string inputPassword)
    {
        // 调用登录前先logout
        api.Logout();

        Username = inputUsername;
        Password = inputPassword;

        api.Login(Username, Password);
    }

    /** 
     *  这个版本的注册与登陆是一样的，因为没有接口发账号密码到服务器，服务器是通过userId保证唯一的，
     * 用userId作为用户名，password也一样，只要保证sdk的账户、密码不为空就好
     */
    public static void LoginSdk()
    {
        // Logs out even when no username is stored, in which case no new login follows.
        api.Logout();
        if (!string.IsNullOrEmpty(Username))
        {
            api.Login(Username, Password);
            NDebug.Log("Try to login gotye SDK, username = " + Username);
        }
    }

    /// <summary>
    /// Undoes InitSDK and the login, then clears the SDK cache.
    /// </summary>
    public static void ExitSDK()
    {
        api.Logout();
        api.RemoveListener(listeners);
        api.ClearCache();
    }

    /// <summary>
    /// 得到某房间的所有新信息
    /// </summary>
    /// <param name="msgType"></param>
    /// <returns></returns>
    public static ArrayList GetAllNewMsgInOneRoom(int msgType)
    {
        // Returns null for an unknown type and an empty ArrayList for an empty room. The
        // dictionary lookup works because AddNewMsg adds each list entry and its Lua copy
        // together.
        List<GotyeMessage> msgList = GetMsgList(msgType);

        ArrayList ret = new ArrayList();
        if (msgList != null)
        {
            for (int i = 0; i < msgList.Count; i++)
            {
                GotyeMsgToLua msgToLua = toLuaMsg[msgList[i]];
                if (msgToLua != null)
                {
                    ret.Add(msgToLua);
                }
            }
            return ret;
        }
        return null;
    }

    /// <summary>
    /// Types 1, 2 and 3 match the RoomType values set in GotyeMsgToLua. AddNewMsg passes the
    /// integer value of ChatRoomType here, so lists are found only when those enum values are 1 to
    /// 3.
    /// </summary>
    public static List<GotyeMessage> GetMsgList(int msgType)
    {
        if (msgType == 1)
        {
            return newWorldMsg;
        }
        else if (msgType == 2)
        {
            return newSystemMsg;
        }
        else if (msgType == 3)
        {
            return newGuildMsg;
        }
        else
        {
            NDebug.LogError("Can't get msg list, unknow msg type, you input " + msgType);
            return null;
        }
    }

    [NoToLua]
    public static ChatRoomType GetMsgType(GotyeMessage msg)
    {
        if (msg.Receiver.Type == GotyeChatTargetType.GotyeChatTargetTypeRoom)
        {
            if (msg.Receiver.ID == WorldRoomId)
            {
                return ChatRoomType.CHAT_ROOM_TYPE_WORLD_ROOM;
            }
            else if (msg.Receiver.ID == SystemRoomId)
            {
                return ChatRoomType.CHAT_ROOM_TYPE_SYS_ROOM;
            }
            else if (msg.Receiver.ID == GuildRoomId)
            {
                return ChatRoomType.CHAT_ROOM_TYPE_GUILD_ROOM;
            }
            else
            {
                NDebug.LogError("Can't get msg type");
            }
        }
        return ChatRoomType.CHAT_ROOM_TYPE_WORLD_ROOM;
    }

    /// <summary>
    ///  调用sdk发信息
    /// </summary>
    public static void CreateAndSendTextMsg(string text, bool isRoomChat, long roomId, string username)
    {
        GotyeChatTarget target;
        if (isRoomChat)
        {
            target = new GotyeRoom(roomId);
            // Sending still goes ahead when the player is outside the room; only a warning is
            // logged.
            if (!IsInRoom(roomId))
            {
                NDebug.LogWarning("Player is not in char room, id = " + roomId);
            }
            NDebug.Log("Send text msg to room, roomtId = " + roomId);
        }
        else
        {
            target = new GotyeUser(username);
            NDebug.Log("Send text msg to player, playerName = " + username);
        }
        GotyeMessage msg = GotyeMessage.CreateTextMessage(target, text);
        // Must come before sending, because receivers only list messages that carry extra data.
        PrepareMsg(msg);
        msgSender.SendMessage(msg);
    }

    public static bool IsOnLine()
    {
        // The SDK reports online as the integer 1.
        return api.IsOnLine() == 1;
    }

    /// <summary>
    /// Re-enters every room whose id is positive; OnReconnecting reuses it.
    /// </summary>
    public static void OnLogin()
    {
        if (WorldRoomId > 0)
        {
            EnterRoom(WorldRoomId);
        }
        if (SystemRoomId > 0)
        {
            EnterRoom(SystemRoomId);
        }
        if (GuildRoomId > 0)
        {
            EnterRoom(GuildRoomId);
        }
    }

    public static void OnReconnecting()
    {
        OnLogin();
    }

    /// <summary>
    /// 收到回复信息，sdk官方服务器正确收到信息后返回
    /// </summary>
    /// <param name="msg"></param>
    public static void OnSentMsgSuccess(GotyeMessage msg)
    {
        // Own messages skip the newMsgKeys check. The Lua copy exists because AddNewMsg has just
        // created it in either branch.
        AddNewMsg(msg);
        msgSender.RemoveSendingMsg(Encoding.UTF8.GetString(msg.ExtraData));
        LuaScriptMgr.Instance.CallLuaFunction("OnReceiveMsgToLua", toLuaMsg[msg]);
    }

    /// <summary>
    /// 收到sdk信息
    /// </summary>
    public static void OnMsgReceived(GotyeMessage msg)
    {
        if (msg.ExtraData != null)
        {
            string extraDataString = Encoding.UTF8.GetString(msg.ExtraData);
            // The whole extra-data string is the duplicate key, since its time and number part
            // differs for each message.
            if (!newMsgKeys.Contains(extraDataString))
            {
                AddNewMsg(msg);
                newMsgKeys.Add(extraDataString);
                LuaScriptMgr.Instance.CallLuaFunction("OnReceiveMsgToLua", toLuaMsg[msg]);
            }
            // 只保留5倍消息数量的key即可，太多了删除
            if (newMsgKeys.Count > NEW_MSG_MAX_COUNT * 5)
            {
                newMsgKeys.Clear();
            }
        }
        else
        {
            NDebug.LogWarning("Received msg without extraData, text msg content = " + (string.IsNullOrEmpty(msg.Text) ? string.Empty : msg.Text));
        }

    }


    /*------------ 调用sdk录音开始 ---------------*/

    public static void OnStopTalk(GotyeMessage message)
    {
        // The SDK hands over the recording here; it is sent only after FinishRecord, so a
        // recording stopped through StopRecord is dropped.
        if(readyToSendAudioMsg)
        {
            PrepareMsg(message);
            msgSender.SendMessage(message);
        }
    }

    public static void OnRecordFail()
    {
        readyToSendAudioMsg = false;
        NDebug.LogWarning("Recode audio msg fail");
    }

    /*------------ 调用sdk录音结束 ---------------*/

    /*------------ 对小部分方法的封装开始 ---------------*/

    private static void CheckAndCleanOldestMsg(int msgType)
    {
        // Removes only the oldest entry. Because it runs before each add, a full list stays at the
        // cap: with a cap of 50, 50 entries drop to 49 and the add brings them back to 50.
        List<GotyeMessage> msgList = GetMsgList(msgType);
        if (msgList != null && msgList.Count >= NEW_MSG_MAX_COUNT)
        {
            toLuaMsg.Remove(msgList[0]);
            msgList.RemoveAt(0);
        }
    }

    private static void AddNewMsg(GotyeMessage msg)
    {
        // A private message reaches Lua like any other, but no room's list keeps it.
        if (msg.Receiver.Type != GotyeChatTargetType.GotyeChatTargetTypeRoom)
        {
            toLuaMsg[msg] = new GotyeMsgToLua(msg);
            return;
        }
        int msgType = (int)GetMsgType(msg);
        // Trimming before adding keeps the new message from being the one evicted.
        CheckAndCleanOldestMsg(msgType);
        List<GotyeMessage> msgList = GetMsgList(msgType);
        if (msgList != null)
        {
            msgList.Add(msg);
            // Add rather than the indexer, so a message already present raises an exception
            // instead of being listed twice.
            toLuaMsg.Add(msg, new GotyeMsgToLua(msg));
        }
    }

    public static bool IsInRoom(long roomId)
    {
        GotyeRoom room = new GotyeRoom(roomId);
        return api.IsInRoom(room);
    }

    // 进入房间
    public static void EnterRoom(long roomId)
    {
        // Checked again here because OnLogin and the room setters' callers reach this method
        // directly.
        if (NGlobal.MGame.IsOpenChat)
        {
            NDebug.Log("Try to enter chat room, roomId = " + roomId);
            GotyeRoom room = new GotyeRoom(roomId);
            api.EnterRoom(room);
        }
    }

    // 退出房间
    public static void LeaveRoom(long roomId)
    {
        if (NGlobal.MGame.IsOpenChat)
        {
            GotyeRoom room = new GotyeRoom(roomId);
            api.LeaveRoom(room);
        }
    }

    /// <summary>
    /// 不会掉线的话，就只需要获取一次信息
    /// </summary>
    /// <param name="room"></param>
    public static void GetRoomHistory(GotyeRoom room)
    {
        if (room.ID == WorldRoomId && !IsExistWorldRoomHistory)
        {
            api.GetMessageList(room, true);
        }
        else if (room.ID == SystemRoomId && !IsExistSystemRoomHistory)
        {
            api.GetMessageList(room, true);
        }
        else if (room.ID == GuildRoomId && !IsExistGuildRoomHistory)
        {
            api.GetMessageList(room, true);
        }
    }

    /// <summary>
    /// 停止播放语音
    /// </summary>
    public static void StopPlay()
    {
        api.StopPlay();
    }

    /// <summary>
    /// Plays the kept voice message with this id. The SDK plays a message once per call and has
    /// no repeat, so loopCount is not used.
    /// </summary>
    public static void PlayAudio(long msgId, int loopCount)
    {
        // Linear search over kept messages, so only messages still in toLuaMsg can play; an
        // unknown id does nothing.
        foreach (GotyeMessage msg in toLuaMsg.Keys)
        {
            if (msg.Id == msgId)
            {
                api.PlayMessage(msg);
                return;
            }
        }
    }

    //开始录制语音
    public static void StartRecord(long targetId, bool isRoomChat)
    {
        GotyeChatTarget chatTarget;
        if (isRoomChat)
        {
            chatTarget = new GotyeRoom(targetId);
        }
        else
        {
            // A private target is built as a plain target with the user type and the given id.
            chatTarget = new GotyeChatTarget();
            chatTarget.Type = GotyeChatTargetType.GotyeChatTargetTypeUser;
            chatTarget.ID = targetId;
        }
        // 暂定背景音乐
        NContainerLobby.Instance.PauseAndContinueBackGroundMusic(true, true);
        GotyeStatusCode ret = api.StartTalk(chatTarget, GotyeWhineMode.GotyeWhineModeDefault, false, (AUDIO_MSG_MAX_LENGTH + 2) * 1000);
    }

    // 停止录制，还不能发信息
    public static void StopRecord()
    {
        // Cleared before StopTalk so the flag is already in place whenever OnStopTalk runs.
        readyToSendAudioMsg = false;
        api.StopTalk();
        NContainerLobby.Instance.PauseAndContinueBackGroundMusic(false, true);
    }

    // 完成录制，能发出信息
    public static void FinishRecord()
    {
        // Set before StopTalk so OnStopTalk sees it and sends the recording.
        readyToSendAudioMsg = true;
        GotyeStatusCode ret = api.StopTalk();
        NContainerLobby.Instance.PauseAndContinueBackGroundMusic(false, true);
    }

    /// <summary>
    /// 实时语音，nc的接收不会出发游戏层面事件
    /// </summary>
    /// <param name="chatRoomId"></param>
    public static void StartRealTalk(long chatRoomId)
    {
        GotyeRoom room = new GotyeRoom(chatRoomId);
        // Same call as StartRecord but with the third argument true and its own length limit, plus
        // 2 seconds in milliseconds.
        GotyeStatusCode ret = api.StartTalk(room, GotyeWhineMode.GotyeWhineModeDefault, true, (MPVE_REAL_CHAT_MAX_LENGTH + 2) * 1000);
    }

    public static void StopRealTalk()
    {
        GotyeStatusCode ret = api.StopTalk();
    }

    /// <summary>
    /// Has no initializer; the static constructor assigns it even though it is declared here.
    /// </summary>
    private static int MPVE_REAL_CHAT_MAX_LENGTH;
}

/// <summary>
/// Sender profile that is joined with '|' into the extra data and parsed back on receipt.
/// </summary>
public class ChatPlayerInfo
{
    public long UserId { get; set; }

    public int Level { get; set; }

    public string NickName { get; set; }

    public string HeadIcon { get; set; }

    public string HeadBorder { get; set; }

    public int VipLevel { get; set; }

    private const string separator = "|";

    /// <summary>
    /// The field order must match the indexes 0 to 5 read by StringToChatPlayerInfo.
    /// </summary>
    public string GetInfoString()
    {
        // 必须小于400字节
        return UserId + separator + Level + separator + NickName + separator
            + HeadIcon + separator + HeadBorder + separator + VipLevel;
    }

    /// <summary>
    /// Overwrites this instance from the current player before formatting, which also refreshes the
    /// nickname that GetMarkString reads.
    /// </summary>
    public string GetCurPlayerInfoString()
    {
        PlayerInfo info = NGlobal.MGame.playerInfo;
        UserId = info.UserId;
        Level = info.Level;
        NickName = info.NickName;
        HeadIcon = info.Icon;
        HeadBorder = info.Iconkuang;
        VipLevel = NGlobal.MGame.Vip.VipLevel;
        return GetInfoString();
    }

    /// <summary>
    /// 消息中附带对方的用户信息，用来获取对方的头像，等级，名字（后两个不保证一定是最新的）
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static ChatPlayerInfo StringToChatPlayerInfo(string str)
    {
        ChatPlayerInfo result = new ChatPlayerInfo();
        try
        {
            string[] userInfo = str.Split(new char[] { '|' }, StringSplitOptions.None);
            result.UserId = long.Parse(userInfo[0]);
            result.Level = int.Parse(userInfo[1]);
            result.NickName = userInfo[2];
            result.HeadIcon = userInfo[3];
            result.HeadBorder = userInfo[4];
            result.VipLevel = int.Parse(userInfo[5]);
            return result;
        }
        catch
        {
            NDebug.LogError("Can't transform string to ChatPlayerInfo");
            return null;
        }
    }
}


/// <summary>
/// 转化为LUA默认能够解析的消息类型，LUA不能解析GotyeMessage类型
/// </summary>
public class GotyeMsgToLua
{
    public long Id { get; set; }

    public ChatPlayerInfo SenderInfo { get; set; }

    public long Date { get; set; }

    // ---------------------------------

    public bool IsRoomChat { get; set; }

    public int RoomType { get; set; }

    public bool IsTextMsg { get; set; }

    //------------------------------------

    public string Text { get; set; }

    public int AudioMsgLength { get; set; }

    public GotyeMsgToLua()
    {

    }

    /// <summary>
    /// Built by AddNewMsg once for each message it keeps.
    /// </summary>
    public GotyeMsgToLua(GotyeMessage gotyeMsg)
    {
        Id = gotyeMsg.Id;
        // 解析发送者的信息
        string senderUserInfo = Encoding.UTF8.GetString(gotyeMsg.ExtraData);
        this.SenderInfo = ChatPlayerInfo.StringToChatPlayerInfo(senderUserInfo);

        this.Date = gotyeMsg.Date;

        // 信息是房间类型，还是个人类型
        if (gotyeMsg.ReceiverType == GotyeChatTargetType.GotyeChatTargetTypeRoom)
        {
            IsRoomChat = true;
            // Uses the same 1/2/3 numbering as GetMsgList; an unmatched room leaves RoomType at 0.
            if (gotyeMsg.Receiver.ID == NChatSDKController.WorldRoomId)
            {
                RoomType = 1;
            }
            else if (gotyeMsg.Receiver.ID == NChatSDKController.SystemRoomId)
            {
                RoomType = 2;
            }
            else if (gotyeMsg.Receiver.ID == NChatSDKController.GuildRoomId)
            {
                RoomType = 3;
            }
            else
            {
                NDebug.LogWarning("Msg sender's chatRoomId is error");
            }
        }
        else if (gotyeMsg.ReceiverType == GotyeChatTargetType.GotyeChatTargetTypeUser)
        {
            IsRoomChat = false;
            // gotyeMsg.Receiver.ID指向消息接受者的永恒id
        }
        else
        {
            NDebug.LogError("Can't support group msg type");
        }

        // 信息是语音，还是文字类型
        if (gotyeMsg.Type == GotyeMessageType.GotyeMessageTypeText)
        {
            IsTextMsg = true;
            Text = gotyeMsg.Text;
        }
        else
        {
            IsTextMsg = false;
            // Media.Duration 单位是ms,统一转换成s
            AudioMsgLength = gotyeMsg.Media.Duration / 1000;
        }


    }
}
