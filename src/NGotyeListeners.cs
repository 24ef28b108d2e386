/*
 * Receives the Gotye SDK callbacks for chat, login, playback and rooms, and routes the ones the
 * game uses. Login, reconnect, send success, incoming messages and recording results go to
 * NChatSDKController. Real-time microphone results and the start and end of another player's talk
 * are broadcast through NForestRoot. Lobby background music is paused while a message plays and
 * resumed when it stops. Most remaining interface methods have empty bodies.
 */
using gotye;
using System;
using System.Collections.Generic;
using UnityEngine;

class NGotyeListeners : ChatListener, GotyeListener, LoginListener, PlayListener, RoomListener
{
    public void onLogin(GotyeStatusCode code, GotyeUser user)
    {
        // Normal, relogin and offline login all count as a successful login.
        if (code == GotyeStatusCode.CodeOK || code == GotyeStatusCode.CodeReloginOK || code == GotyeStatusCode.CodeOfflineLoginOK)
        {
            NDebug.Log("Gotye SDK login success");
            NChatSDKController.OnLogin();
        }
        else
        {
            NDebug.LogWarning("Gotye SDK login fail, code = " + code);
            // retcode可以看头文件的enum GotyeStatusCode
        }
    }

    public void onReconnecting(GotyeStatusCode code, GotyeUser currentUser)
    {
        NDebug.Log("Gotye SDK reconnect success");
        // Calls OnLogin whatever the code is.
        NChatSDKController.OnLogin();
    }

    public void onLogout(GotyeStatusCode code)
    {

    }

    public void onSendMessage(GotyeStatusCode code, GotyeMessage message)
    {
        if (code == GotyeStatusCode.CodeOK)
        {
            NDebug.Log("Gotye SDK sent message success");
            // Only CodeOK forwards the message. Other codes are logged and not passed on.
            NChatSDKController.OnSentMsgSuccess(message);
        }
        else
        {
            NDebug.LogWarning(string.Format("Send message fail, GotyeStatusCode = {0}", (int)code));
        }
    }

    public void onReceiveMessage(GotyeMessage message)
    {
        NDebug.Log("Gotye SDK received message");
        NChatSDKController.OnMsgReceived(message);
    }

    public void onDownloadMediaInMessage(GotyeStatusCode code, GotyeMessage message)
    {
        // Plays the downloaded message whatever the status code is.
        GotyeAPI.GetInstance().PlayMessage(message);
    }

    public void onStopTalk(GotyeStatusCode code, bool realtime, GotyeMessage message)
    {
        // For real-time talk, only a failure is logged. For recorded messages, success passes the
        // message on and failure reports a recording failure.
        if (realtime)
        {
            if (code != GotyeStatusCode.CodeOK)
            {
                NDebug.LogWarning("onStopTalk on real chat fail, code = " + code);
            }
        }
        else
        {
            if (code == GotyeStatusCode.CodeOK)
            {
                NChatSDKController.OnStopTalk(message);
            }
            else
            {
                NChatSDKController.OnRecordFail();
            }
        }
    }

    public void onGetMessageList(GotyeStatusCode code, List<GotyeMessage> list)
    {
        NDebug.LogWarning("No longer get history message");
    }

    /// <summary>
    /// 抢麦结果回调，注意抢麦失败的话stopTalk方法还是会被调用，只看stopTalk那个方法是判断不出是否抢麦成功的
    /// </summary>
    /// <param name="code"></param>
    /// <param name="target"></param>
    /// <param name="isRealTime"></param>
    public void onStartTalk(GotyeStatusCode code, GotyeChatTarget target, bool isRealTime)
    {
        // Non-real-time results are ignored. Any code other than CodeOK, known or not, broadcasts
        // false.
        if (isRealTime)
        {
            if (code == GotyeStatusCode.CodeOK)
            {
                NDebug.LogWarning("抢麦成功");
                NForestRoot.Broadcast("_inGameChatStartTalkResult", true);
            }
            else if (code == GotyeStatusCode.CodeRequestMicFailed)
            {
                NDebug.LogWarning("抢麦失败");
                NForestRoot.Broadcast("_inGameChatStartTalkResult", false);
            }
            else
            {
                NDebug.LogWarning("未知抢麦状态 code= " + code);
                NForestRoot.Broadcast("_inGameChatStartTalkResult", false);
            }
        }
    }

    // 未使用的接口

    public void onReport(GotyeStatusCode code, GotyeMessage message)
    {

    }

    public void onDecodeMessage(GotyeStatusCode code, GotyeMessage message)
    {

    }

    public void onSetGroupMsgConfig(GotyeStatusCode code, GotyeGroup group, GotyeGroupMsgConfig msgConfig)
    {

    }

    public void onGetGroupMsgConfig(GotyeStatusCode code, GotyeGroup group, GotyeGroupMsgConfig msgConfig)
    {

    }

    public void onGetOfflineMessageList(GotyeStatusCode code, List<GotyeMessage> msgList)
    {

    }

    public void onGetHistoryMessageList(GotyeStatusCode code, List<GotyeMessage> msgList)
    {

    }

    public void onStartAPNS(GotyeStatusCode code)
    {

    }

    public void onStopAPNS(GotyeStatusCode code)
    {

    }

    public void onUpdateUnreadMessageCount(GotyeStatusCode code)
    {

    }

    public void onGetLastMessage(GotyeChatTarget target, GotyeMessage message)
    {

    }

    public void onGetSessionList(List<GotyeChatTarget> list)
    {

    }

    public void onGetUnreadMessageCount(GotyeChatTarget target, int count)
    {

    }

    public void onGetTotalUnreadMessageCount(int count)
    {

    }

    public void onGetTotalUnreadMessageCountOfTypes(List<GotyeChatTargetType> types, int count)
    {

    }

    public void onEnterRoom(GotyeStatusCode code, GotyeRoom room)
    {
        if (code == GotyeStatusCode.CodeOK)
        {
            NDebug.Log("Enter chat room success, roomId = " + room.ID);
        }
        else
        {
            // Both outcomes are only logged at info level, and nothing else reacts.
            NDebug.Log(string.Format("Enter chat room fail, roomId = {0}, code = {1}", room.ID, code));
        }
    }

    public void onLeaveRoom(GotyeStatusCode code, GotyeRoom room)
    {

    }

    public void onGetRoomList(GotyeStatusCode code, int pageIndex, List<GotyeRoom> curPageRoomList, List<GotyeRoom> allRoomList)
    {

    }

    public void onGetRoomMemberList(GotyeStatusCode code, GotyeRoom room, int pageIndex, List<GotyeUser> currentPageMembers, List<GotyeUser> totalMembers)
    {

    }

    public void onGetLocalRoomList(List<GotyeRoom> curPageRoomList)
    {

    }

    public void onGetRoomDetail(GotyeStatusCode code, GotyeRoom room)
    {

    }

    public void onGetRoomStatus(GotyeRoom room, bool In)
    {

    }

    public void onGetRoomRealtimeStatus(GotyeRoom room, bool support)
    {

    }

    public void onPlayStart(GotyeStatusCode code, GotyeMessage message)
    {
        // 暂定背景音乐
        if (NContainerLobby.Instance != null)
        {
            // Passes true here and false in onPlayStop, which pauses the music and then resumes it
            // around playback.
            NContainerLobby.Instance.PauseAndContinueBackGroundMusic(true, true);
        }
    }

    public void onPlayStop()
    {
        NDebug.LogWarning("-------------------onPlayStop--------------------");
        if (NContainerLobby.Instance != null)
        {
            NContainerLobby.Instance.PauseAndContinueBackGroundMusic(false, true);
        }
        // 设置不可见，加快响应速度
        NForestRoot.Broadcast("_inGameChatOnOtherEndReal", null);
    }

    public void onPlaying(GotyeStatusCode code, Int32 position)
    {

    }

    public void onPlayStartReal(GotyeStatusCode code, GotyeRoom room, GotyeUser who)
    {
        if (code != GotyeStatusCode.CodeOK)
        {
            NDebug.LogWarning("onPlayStartReal fail, code = " + code);
        }
        else
        {
            NDebug.LogWarning("onPlayStartReal success");
        }
        // Drops everything from the first ':' and turns '_' into '$'. For example, "ab_c:42"
        // becomes "ab$c". The broadcast happens whether or not the code was CodeOK.
        string name = who.Name;
        int idx = name.IndexOf(':');
        if (idx != -1)
        {
            name = name.Substring(0, idx);
        }
        name = name.Replace('_', '$');
        NForestRoot.Broadcast("_inGameChatOnOtherStartReal", name);
    }
}
