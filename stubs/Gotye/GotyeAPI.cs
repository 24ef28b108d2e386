// Stand-in for the chat SDK: GotyeAPI, a chat client of an in-process chat service (login, rooms, text messages; no voice device).
using System;
using System.Collections.Generic;

namespace gotye
{
    public class GotyeAPI
    {
        private class Room
        {
            public readonly List<GotyeAPI> Members = new List<GotyeAPI>();
            public readonly List<GotyeMessage> Messages = new List<GotyeMessage>();
        }

        // The service side, shared by every client of the process.
        private static readonly Dictionary<long, Room> s_rooms = new Dictionary<long, Room>();
        private static readonly List<GotyeAPI> s_online = new List<GotyeAPI>();
        private static long s_lastMessageId;
        private static GotyeAPI s_instance;

        private readonly List<GotyeListener> m_listeners = new List<GotyeListener>();
        // Callbacks wait here until the game pumps MainLoop, as the SDK's network callbacks do.
        private readonly Queue<Action> m_pending = new Queue<Action>();
        private GotyeUser m_user;

        public static GotyeAPI GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new GotyeAPI();
            }
            return s_instance;
        }

        public GotyeStatusCode Init(string appKey, string packageName)
        {
            return GotyeStatusCode.CodeOK;
        }

        // Delivers the callbacks queued before this call; those they queue wait for the next one.
        public void MainLoop()
        {
            for (int count = m_pending.Count; count > 0; count--)
            {
                m_pending.Dequeue()();
            }
        }

        public void AddListener(GotyeListener listener)
        {
            if (!m_listeners.Contains(listener))
            {
                m_listeners.Add(listener);
            }
        }

        public void RemoveListener(GotyeListener listener)
        {
            m_listeners.Remove(listener);
        }

        // No word list here, so there is nothing to filter.
        public void EnableTextFilter(int type, bool enable)
        {
        }

        // Nothing is cached on this side: room histories belong to the service.
        public void ClearCache()
        {
        }

        // There are no accounts to check a password against: any non-empty name logs in.
        public GotyeStatusCode Login(string username, string password)
        {
            GotyeStatusCode code = GotyeStatusCode.CodeInvalidArgument;
            GotyeUser user = new GotyeUser(username);
            if (!string.IsNullOrEmpty(username))
            {
                LeaveAllRooms();
                m_user = user;
                if (!s_online.Contains(this))
                {
                    s_online.Add(this);
                }
                code = GotyeStatusCode.CodeOK;
            }
            Report<LoginListener>(listener => listener.onLogin(code, user));
            return code;
        }

        public GotyeStatusCode Logout()
        {
            GotyeStatusCode code = GotyeStatusCode.CodeNotLoginIn;
            if (m_user != null)
            {
                LeaveAllRooms();
                s_online.Remove(this);
                m_user = null;
                code = GotyeStatusCode.CodeOK;
            }
            Report<LoginListener>(listener => listener.onLogout(code));
            return code;
        }

        // 1 when logged in, 0 when not.
        public int IsOnLine()
        {
            return m_user != null ? 1 : 0;
        }

        public GotyeStatusCode EnterRoom(GotyeRoom room)
        {
            GotyeStatusCode code = GotyeStatusCode.CodeNotLoginIn;
            if (m_user != null)
            {
                Room state;
                if (!s_rooms.TryGetValue(room.ID, out state))
                {
                    state = new Room();
                    s_rooms.Add(room.ID, state);
                }
                if (!state.Members.Contains(this))
                {
                    state.Members.Add(this);
                }
                code = GotyeStatusCode.CodeOK;
            }
            Report<RoomListener>(listener => listener.onEnterRoom(code, room));
            return code;
        }

        public GotyeStatusCode LeaveRoom(GotyeRoom room)
        {
            GotyeStatusCode code = CheckMember(room.ID);
            if (code == GotyeStatusCode.CodeOK)
            {
                s_rooms[room.ID].Members.Remove(this);
            }
            Report<RoomListener>(listener => listener.onLeaveRoom(code, room));
            return code;
        }

        public bool IsInRoom(GotyeRoom room)
        {
            return CheckMember(room.ID) == GotyeStatusCode.CodeOK;
        }

        // The whole history of the room, oldest first; there are no pages.
        public GotyeStatusCode GetMessageList(GotyeRoom room, bool more)
        {
            GotyeStatusCode code = CheckMember(room.ID);
            List<GotyeMessage> list = new List<GotyeMessage>();
            if (code == GotyeStatusCode.CodeOK)
            {
                list.AddRange(s_rooms[room.ID].Messages);
            }
            Report<ChatListener>(listener => listener.onGetMessageList(code, list));
            return code;
        }

        // The sender hears onSendMessage with the message it sent; the other members of the room
        // (or the named user) hear onReceiveMessage with their own copy. The sender gets no echo:
        // the game shows its own message from onSendMessage.
        public int SendMessage(GotyeMessage message)
        {
            GotyeStatusCode code = GotyeStatusCode.CodeNotLoginIn;
            List<GotyeAPI> receivers = null;
            if (m_user != null && message.ReceiverType == GotyeChatTargetType.GotyeChatTargetTypeRoom)
            {
                code = CheckMember(message.Receiver.ID);
                if (code == GotyeStatusCode.CodeOK)
                {
                    receivers = s_rooms[message.Receiver.ID].Members;
                    s_rooms[message.Receiver.ID].Messages.Add(message);
                }
            }
            else if (m_user != null)
            {
                GotyeUser user = message.Receiver as GotyeUser;
                code = GotyeStatusCode.CodeInvalidArgument;
                if (user != null)
                {
                    code = GotyeStatusCode.CodeOK;
                    receivers = s_online.FindAll(client => client.m_user.Name == user.Name);
                }
            }
            if (code == GotyeStatusCode.CodeOK)
            {
                message.Id = ++s_lastMessageId;
                message.Date = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                foreach (GotyeAPI client in receivers)
                {
                    if (client != this)
                    {
                        GotyeMessage copy = message.Copy();
                        client.Report<ChatListener>(listener => listener.onReceiveMessage(copy));
                    }
                }
            }
            Report<ChatListener>(listener => listener.onSendMessage(code, message));
            return (int)code;
        }

        // No microphone: the talk fails at once, and as with any failed start, the stop follows.
        public GotyeStatusCode StartTalk(GotyeChatTarget target, GotyeWhineMode mode, bool realtime, int maxDuration)
        {
            GotyeStatusCode code = GotyeStatusCode.CodeNoAudioDevice;
            Report<ChatListener>(listener =>
            {
                listener.onStartTalk(code, target, realtime);
                listener.onStopTalk(code, realtime, null);
            });
            return code;
        }

        public GotyeStatusCode StopTalk()
        {
            return GotyeStatusCode.CodeNoAudioDevice;
        }

        // No speaker and no voice message to play, so nothing starts and no play callback comes.
        public GotyeStatusCode PlayMessage(GotyeMessage message)
        {
            return GotyeStatusCode.CodeNoAudioDevice;
        }

        public GotyeStatusCode StopPlay()
        {
            return GotyeStatusCode.CodeNoAudioDevice;
        }

        private GotyeStatusCode CheckMember(long roomId)
        {
            Room state;
            if (m_user == null)
            {
                return GotyeStatusCode.CodeNotLoginIn;
            }
            if (!s_rooms.TryGetValue(roomId, out state) || !state.Members.Contains(this))
            {
                return GotyeStatusCode.CodeNotInRoom;
            }
            return GotyeStatusCode.CodeOK;
        }

        private void LeaveAllRooms()
        {
            foreach (Room state in s_rooms.Values)
            {
                state.Members.Remove(this);
            }
        }

        // Queues one callback for every listener (registered when it is delivered) of that kind.
        private void Report<T>(Action<T> callback) where T : class, GotyeListener
        {
            m_pending.Enqueue(() =>
            {
                foreach (GotyeListener listener in m_listeners.ToArray())
                {
                    T typed = listener as T;
                    if (typed != null)
                    {
                        callback(typed);
                    }
                }
            });
        }
    }
}
