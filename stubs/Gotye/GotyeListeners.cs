// Stand-in for the chat SDK: the listener interfaces a client registers with GotyeAPI.AddListener.
using System;
using System.Collections.Generic;

namespace gotye
{
    // What AddListener takes; each callback goes to the listeners that implement its interface.
    public interface GotyeListener
    {
    }

    public interface LoginListener : GotyeListener
    {
        void onLogin(GotyeStatusCode code, GotyeUser user);
        void onReconnecting(GotyeStatusCode code, GotyeUser currentUser);
        void onLogout(GotyeStatusCode code);
    }

    public interface RoomListener : GotyeListener
    {
        void onEnterRoom(GotyeStatusCode code, GotyeRoom room);
        void onLeaveRoom(GotyeStatusCode code, GotyeRoom room);
        void onGetRoomList(GotyeStatusCode code, int pageIndex, List<GotyeRoom> curPageRoomList, List<GotyeRoom> allRoomList);
        void onGetRoomMemberList(GotyeStatusCode code, GotyeRoom room, int pageIndex, List<GotyeUser> currentPageMembers, List<GotyeUser> totalMembers);
        void onGetLocalRoomList(List<GotyeRoom> curPageRoomList);
        void onGetRoomDetail(GotyeStatusCode code, GotyeRoom room);
        void onGetRoomStatus(GotyeRoom room, bool In);
        void onGetRoomRealtimeStatus(GotyeRoom room, bool support);
    }

    public interface ChatListener : GotyeListener
    {
        void onSendMessage(GotyeStatusCode code, GotyeMessage message);
        void onReceiveMessage(GotyeMessage message);
        void onDownloadMediaInMessage(GotyeStatusCode code, GotyeMessage message);
        void onStartTalk(GotyeStatusCode code, GotyeChatTarget target, bool isRealTime);
        void onStopTalk(GotyeStatusCode code, bool realtime, GotyeMessage message);
        void onGetMessageList(GotyeStatusCode code, List<GotyeMessage> list);
        void onReport(GotyeStatusCode code, GotyeMessage message);
        void onDecodeMessage(GotyeStatusCode code, GotyeMessage message);
        void onGetOfflineMessageList(GotyeStatusCode code, List<GotyeMessage> msgList);
        void onGetHistoryMessageList(GotyeStatusCode code, List<GotyeMessage> msgList);
        void onStartAPNS(GotyeStatusCode code);
        void onStopAPNS(GotyeStatusCode code);
        void onUpdateUnreadMessageCount(GotyeStatusCode code);
        void onGetLastMessage(GotyeChatTarget target, GotyeMessage message);
        void onGetSessionList(List<GotyeChatTarget> list);
        void onGetUnreadMessageCount(GotyeChatTarget target, int count);
        void onGetTotalUnreadMessageCount(int count);
        void onGetTotalUnreadMessageCountOfTypes(List<GotyeChatTargetType> types, int count);
    }

    public interface PlayListener : GotyeListener
    {
        void onPlayStart(GotyeStatusCode code, GotyeMessage message);
        void onPlayStop();
        void onPlaying(GotyeStatusCode code, Int32 position);
        void onPlayStartReal(GotyeStatusCode code, GotyeRoom room, GotyeUser who);
    }
}
