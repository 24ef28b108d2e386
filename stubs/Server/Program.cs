// Stand-in for the game server: a plain console program on 127.0.0.1 that answers the game's RPCs
// in the frame format of NRpcNetwork.Frame, from a small in-memory player (see GameServer.cs), and
// the game's HTTP calls on the same port (see HttpServices.cs).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class Program
{
    const string ConfigFile = "Config/EditorLoginConfig.txt";

    /// <summary>
    /// Usage: Server [port]. Without a port it takes the one of the first line of
    /// Config/EditorLoginConfig.txt (name@127.0.0.1@port).
    /// </summary>
    static int Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : ConfigPort();
        Listen(port);
        Console.WriteLine("game server stand-in listening on 127.0.0.1:{0}", port);
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    /// <summary>
    /// Starts serving on 127.0.0.1 at the port (0: any free one) on a background thread; the
    /// listener tells the port. With arenaPlayer, the player is one who has reached the online
    /// arena (GameServer.ReachOnlineArena); with vipLevel, one who has paid for that VIP level
    /// (GameServer.GiveVip), as only a test's own call may pay.
    /// </summary>
    public static TcpListener Listen(int port, bool arenaPlayer = false, int vipLevel = 0)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        int bound = ((IPEndPoint)listener.LocalEndpoint).Port;
        GameServer server = new GameServer(bound);
        if (arenaPlayer)
        {
            server.ReachOnlineArena();
        }
        server.GiveVip(vipLevel);
        Thread accept = new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread thread = new Thread(() => Serve(client, server, bound));
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
        });
        accept.IsBackground = true;
        accept.Start();
        return listener;
    }

    // One connection: an HTTP request (it starts with "GET ", where a frame starts with its length)
    // is answered alone; otherwise each frame is answered in turn, its pushes right after its response.
    static void Serve(TcpClient client, GameServer server, int port)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            try
            {
                byte[] head = new byte[4];
                int peeked;
                while ((peeked = client.Client.Receive(head, SocketFlags.Peek)) > 0 && peeked < 4)
                {
                    Thread.Sleep(1);
                }
                if (Encoding.ASCII.GetString(head) == "GET ")
                {
                    HttpServices.Answer(stream, port);
                    return;
                }
                NRpcNetwork.Frame request;
                while ((request = NRpcNetwork.Frame.Read(stream)) != null)
                {
                    if (request.Kind != NRpcNetwork.Frame.Request)
                    {
                        continue;
                    }
                    foreach (NRpcNetwork.Frame answer in server.Answer(request))
                    {
                        answer.Write(stream);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException)
            {
                // The game went away; its next connection starts afresh.
            }
        }
    }

    static int ConfigPort()
    {
        string dir = Directory.GetCurrentDirectory();
        while (dir != null && !File.Exists(Path.Combine(dir, ConfigFile)))
        {
            dir = Path.GetDirectoryName(dir);
        }
        if (dir == null)
        {
            throw new FileNotFoundException("no port given and no " + ConfigFile + " above " + Directory.GetCurrentDirectory());
        }
        string first = File.ReadAllLines(Path.Combine(dir, ConfigFile))[0];
        return int.Parse(first.Split('@')[2]);
    }
}
