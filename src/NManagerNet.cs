using System;
using System.Collections.Generic;
using System.Diagnostics;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

/// <summary>
/// The game's two server connections: the lobby (SendMessage) and the game server of the rooms
/// (SendGameMessage). A request goes out by RPC name with its messages and waits for the answer of
/// the same call id; answers, pushes and lost connections are read on the sockets' threads and
/// handed to their callbacks in Update, on the frame that NGlobal.Update drives.
/// </summary>
public class NManagerNet
{
    public enum ENetType
    {
        Lobby,
        Game
    }

    // Seconds a request waits for its answer when the caller names no timeout.
    const double DefaultTimeout = 15;

    // Seconds between two heartbeats on an open connection.
    const float HeartbeatInterval = 10f;

    class Call
    {
        public int Id;
        public string Name;
        public ENetType Type;
        public List<byte[]> Items = new List<byte[]>();
        public NetCallbackMessage OnMessage;
        public DelegateRPC OnRpc;
        public double Timeout;
        public double SentAt;
    }

    static NManagerNet s_instance;

    /// <summary>Seconds since the last heartbeat.</summary>
    public float heartbeatTimer;

    public IHandleNetError HandleError;

    readonly NRpcNetwork[] m_nets = new NRpcNetwork[2];
    readonly Dictionary<string, DelegatePushRPC>[] m_pushes = { new Dictionary<string, DelegatePushRPC>(), new Dictionary<string, DelegatePushRPC>() };
    readonly Dictionary<int, Call> m_calls = new Dictionary<int, Call>();
    readonly List<Call> m_failed = new List<Call>();
    readonly Queue<Action> m_frameActions = new Queue<Action>();
    readonly Dictionary<string, string> m_common = new Dictionary<string, string>();
    readonly Stopwatch m_clock = Stopwatch.StartNew();
    double m_lastUpdate;
    int m_nextId;
    string m_lobbyHost = "";
    int m_lobbyPort;

    public NManagerNet()
    {
        // The first manager (NGlobal's) is the shared one; another made from Lua does not replace it.
        if (s_instance == null)
        {
            s_instance = this;
        }
    }

    public static NManagerNet Instance
    {
        get { return s_instance; }
    }

    #region connections

    /// <summary>
    /// Takes the lobby address from the settings ("host:port") and prepares the lobby connection.
    /// </summary>
    public void Init()
    {
        string address = NPersistence.HostAndPort ?? "";
        int colon = address.LastIndexOf(':');
        m_lobbyHost = colon < 0 ? address : address.Substring(0, colon);
        m_lobbyPort = 0;
        if (colon >= 0)
        {
            int.TryParse(address.Substring(colon + 1), out m_lobbyPort);
        }
        InitNetLobby();
    }

    /// <summary>
    /// Starts a new session after login: nothing failed earlier is sent again.
    /// </summary>
    public void ReInit()
    {
        m_failed.Clear();
        heartbeatTimer = 0f;
        UpdateCommonData();
    }

    public void InitNetLobby()
    {
        SetNet(ENetType.Lobby, m_lobbyHost, m_lobbyPort);
    }

    public void InitNetGame(string address, int port)
    {
        SetNet(ENetType.Game, address, port);
    }

    public string ServerIp()
    {
        return m_lobbyHost;
    }

    public NRpcNetwork GetRpcNet(ENetType type)
    {
        return m_nets[(int)type];
    }

    public void SetRpcNet(ENetType type, NRpcNetwork net)
    {
        m_nets[(int)type] = net;
    }

    /// <summary>
    /// Connects now rather than at the first request.
    /// </summary>
    public void Open(ENetType type)
    {
        NRpcNetwork net = m_nets[(int)type];
        if (net != null)
        {
            net.Open();
        }
    }

    /// <summary>
    /// Closes the connection and forgets it: its waiting requests are dropped and nothing is sent
    /// on it until InitNetLobby or InitNetGame.
    /// </summary>
    public void Close(ENetType type)
    {
        CloseConnect(type);
        m_nets[(int)type] = null;
    }

    /// <summary>
    /// Closes the socket only: its waiting requests are dropped, the next request connects again.
    /// </summary>
    public void CloseConnect(ENetType type)
    {
        NRpcNetwork net = m_nets[(int)type];
        if (net != null)
        {
            net.Close();
        }
        foreach (Call call in CallsOf(type))
        {
            m_calls.Remove(call.Id);
        }
    }

    public bool IsSocketOnLine(ENetType type)
    {
        NRpcNetwork net = m_nets[(int)type];
        return net != null && net.IsOnLine;
    }

    /// <summary>
    /// Whether the game cares that the game server's connection drops: the drop comes to it as the
    /// local push NAgreement.SocketCloseLocalPush.
    /// </summary>
    public bool IsHandleGameSocketClose()
    {
        return m_pushes[(int)ENetType.Game].ContainsKey(NAgreement.SocketCloseLocalPush);
    }

    void SetNet(ENetType type, string host, int port)
    {
        NRpcNetwork net = m_nets[(int)type];
        if (net != null && net.Host == host && net.Port == port)
        {
            return;
        }
        Close(type);
        m_nets[(int)type] = new NRpcNetwork(host, port);
    }

    #endregion

    #region pushes

    /// <summary>
    /// One handler per push name and connection; registering again replaces it.
    /// </summary>
    public void RegisterPush(string name, DelegatePushRPC handler, ENetType type)
    {
        m_pushes[(int)type][name] = handler;
    }

    public void RemovePush(string name, ENetType type)
    {
        m_pushes[(int)type].Remove(name);
    }

    public void PushNetEvent(string name, ENetType type, NRpcParams results)
    {
        DelegatePushRPC handler;
        if (m_pushes[(int)type].TryGetValue(name, out handler) && handler != null)
        {
            handler(name, results);
        }
    }

    public void CleanAllPush()
    {
        CleanPush(ENetType.Lobby);
        CleanPush(ENetType.Game);
    }

    public void CleanPush(ENetType type)
    {
        m_pushes[(int)type].Clear();
    }

    #endregion

    #region common data

    /// <summary>
    /// The player, token and room that every request from now on carries to the server.
    /// </summary>
    public void UpdateCommonData()
    {
        m_common["userId"] = NGlobal.MGame.UserID.ToString();
        m_common["token"] = NGlobal.MGame.UserToken ?? "";
        m_common["roomId"] = NGlobal.MGame.RoomID ?? "";
    }

    public void ClearCommonData()
    {
        m_common.Clear();
    }

    /// <summary>
    /// The guide progress rides to the server with the next request instead of a request of its own.
    /// </summary>
    public void UpdateGuidData(string guide)
    {
        m_common["guide"] = guide;
    }

    #endregion

    #region requests

    public void SendMessage(string name, NetCallbackMessage callback, params IMessageLite[] messages)
    {
        Send(ENetType.Lobby, name, DefaultTimeout, callback, null, messages);
    }

    public void SendMessage(string name, NetCallbackMessage.NetCallback callback, params IMessageLite[] messages)
    {
        Send(ENetType.Lobby, name, DefaultTimeout, Wrap(callback), null, messages);
    }

    public void SendMessage(string name, DelegateRPC callback, params IMessageLite[] messages)
    {
        Send(ENetType.Lobby, name, DefaultTimeout, null, callback, messages);
    }

    public void SendMessage(string name, double timeout, NetCallbackMessage callback, params IMessageLite[] messages)
    {
        Send(ENetType.Lobby, name, timeout, callback, null, messages);
    }

    public void SendMessage(string name, double timeout, DelegateRPC callback, params IMessageLite[] messages)
    {
        Send(ENetType.Lobby, name, timeout, null, callback, messages);
    }

    public void SendGameMessage(string name, NetCallbackMessage callback, params IMessageLite[] messages)
    {
        Send(ENetType.Game, name, DefaultTimeout, callback, null, messages);
    }

    public void SendGameMessage(string name, NetCallbackMessage.NetCallback callback, params IMessageLite[] messages)
    {
        Send(ENetType.Game, name, DefaultTimeout, Wrap(callback), null, messages);
    }

    public void SendGameMessage(string name, DelegateRPC callback, params IMessageLite[] messages)
    {
        Send(ENetType.Game, name, DefaultTimeout, null, callback, messages);
    }

    public void SendGameMessage(string name, double timeout, NetCallbackMessage callback, params IMessageLite[] messages)
    {
        Send(ENetType.Game, name, timeout, callback, null, messages);
    }

    public void SendGameMessage(string name, double timeout, DelegateRPC callback, params IMessageLite[] messages)
    {
        Send(ENetType.Game, name, timeout, null, callback, messages);
    }

    public void SendHeartBeat(ENetType type)
    {
        Send(type, NAgreement.HeartBeat, DefaultTimeout, null, null, null);
    }

    /// <summary>
    /// Tells the server that a push has been dealt with.
    /// </summary>
    public void SendPushFinish(MessageReceivePush push, ENetType type)
    {
        Send(type, NAgreement.FinishPush, DefaultTimeout, null, null, new IMessageLite[] { push });
    }

    /// <summary>
    /// Sends again the requests that HandleError took over when they failed.
    /// </summary>
    public void ReworkSendMessage()
    {
        List<Call> failed = new List<Call>(m_failed);
        m_failed.Clear();
        foreach (Call call in failed)
        {
            Send(call);
        }
    }

    static NetCallbackMessage Wrap(NetCallbackMessage.NetCallback callback)
    {
        return callback == null ? null : new NetCallbackMessage(callback);
    }

    void Send(ENetType type, string name, double timeout, NetCallbackMessage onMessage, DelegateRPC onRpc, IMessageLite[] messages)
    {
        Call call = new Call();
        call.Name = name;
        call.Type = type;
        if (messages != null)
        {
            foreach (IMessageLite message in messages)
            {
                call.Items.Add(message.ToByteArray());
            }
        }
        call.OnMessage = onMessage;
        call.OnRpc = onRpc;
        call.Timeout = timeout;
        Send(call);
    }

    void Send(Call call)
    {
        call.Id = ++m_nextId;
        call.SentAt = m_clock.Elapsed.TotalSeconds;

        NRpcNetwork.Frame frame = new NRpcNetwork.Frame();
        frame.Kind = NRpcNetwork.Frame.Request;
        frame.Id = call.Id;
        frame.Name = call.Name;
        frame.Items = call.Items;

        NRpcParams mock = NNetMock.Answer(call.Name, new NRpcParams(call.Items));
        if (mock != null)
        {
            RunOnFrame(delegate { Finish(call, 0, mock); });
            return;
        }
        NRpcNetwork net = m_nets[(int)call.Type];
        if (net == null)
        {
            NDebug.LogError("NManagerNet: no {0} connection for {1}", call.Type, call.Name);
            RunOnFrame(delegate { Finish(call, (int)RpcErrorCode.UNKNOWN, NoResults()); });
            return;
        }

        foreach (KeyValuePair<string, string> pair in m_common)
        {
            frame.Common.Add(pair);
        }
        m_common.Remove("guide");
        m_calls[call.Id] = call;
        net.Send(frame);
    }

    #endregion

    #region frame

    /// <summary>
    /// Runs an action at the start of the next Update, on the game's frame.
    /// </summary>
    internal void RunOnFrame(Action action)
    {
        m_frameActions.Enqueue(action);
    }

    public void Update()
    {
        double now = m_clock.Elapsed.TotalSeconds;
        float elapsed = (float)(now - m_lastUpdate);
        m_lastUpdate = now;

        int actions = m_frameActions.Count;
        for (int i = 0; i < actions; i++)
        {
            m_frameActions.Dequeue()();
        }

        for (int i = 0; i < m_nets.Length; i++)
        {
            NRpcNetwork.Frame frame;
            // A callback may close or replace the connection; what the old one still holds is dropped.
            while (m_nets[i] != null && m_nets[i].TryReceive(out frame))
            {
                Receive((ENetType)i, frame);
            }
        }

        List<Call> late = new List<Call>();
        foreach (Call call in m_calls.Values)
        {
            if (now - call.SentAt > call.Timeout)
            {
                late.Add(call);
            }
        }
        foreach (Call call in late)
        {
            m_calls.Remove(call.Id);
            NDebug.LogError("NManagerNet: {0} timed out", call.Name);
            Finish(call, (int)RpcErrorCode.TIMEOUT, NoResults());
        }

        heartbeatTimer += elapsed;
        if (heartbeatTimer >= HeartbeatInterval)
        {
            heartbeatTimer = 0f;
            for (int i = 0; i < m_nets.Length; i++)
            {
                if (IsSocketOnLine((ENetType)i))
                {
                    SendHeartBeat((ENetType)i);
                }
            }
        }
    }

    void Receive(ENetType type, NRpcNetwork.Frame frame)
    {
        NRpcParams results = new NRpcParams(frame.Items);
        if (frame.Kind == NRpcNetwork.Frame.Push)
        {
            PushNetEvent(frame.Name, type, results);
        }
        else if (frame.Kind == NRpcNetwork.Frame.Response)
        {
            Call call;
            if (m_calls.TryGetValue(frame.Id, out call))
            {
                m_calls.Remove(frame.Id);
                Finish(call, frame.Error, results);
            }
        }
        else if (frame.Kind == NRpcNetwork.Frame.Closed)
        {
            NDebug.LogError("NManagerNet: {0} connection lost, {1}", type, frame.Name);
            foreach (Call call in CallsOf(type))
            {
                m_calls.Remove(call.Id);
                Finish(call, frame.Error, results);
            }
            if (type == ENetType.Game)
            {
                PushNetEvent(NAgreement.SocketCloseLocalPush, type, results);
            }
        }
    }

    // An answer without error goes to the callback. An error goes to HandleError first: when it
    // takes the request over, ReworkSendMessage may send it again; otherwise a DelegateRPC callback
    // hears of the error. Requests without a callback (heartbeat, push finish) end quietly.
    void Finish(Call call, int error, NRpcParams results)
    {
        if (error == NError.SUCCESS)
        {
            if (call.OnMessage != null || call.OnRpc != null)
            {
                results = NNetMock.Rewrite(call.Name, new NRpcParams(call.Items), results);
            }
            if (call.OnMessage != null)
            {
                call.OnMessage.Invoke(results);
            }
            else if (call.OnRpc != null)
            {
                call.OnRpc(0, results);
            }
            return;
        }
        if (call.OnMessage == null && call.OnRpc == null)
        {
            return;
        }
        if (HandleError != null && HandleError.HandleNetError(error, call.Name, call.Type, results))
        {
            m_failed.Add(call);
        }
        else if (call.OnRpc != null)
        {
            call.OnRpc(error, results);
        }
    }

    List<Call> CallsOf(ENetType type)
    {
        List<Call> calls = new List<Call>();
        foreach (Call call in m_calls.Values)
        {
            if (call.Type == type)
            {
                calls.Add(call);
            }
        }
        return calls;
    }

    static NRpcParams NoResults()
    {
        return new NRpcParams(new byte[0][]);
    }

    #endregion
}
