using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.norbelio.common.proto.client;

/// <summary>
/// One TCP connection to a server (the lobby or the game server). It connects when the first frame
/// is sent, reads on a thread of its own and keeps what it reads for NManagerNet.Update to take on
/// the game's frame; nothing of the game runs on the reading thread.
/// </summary>
public class NRpcNetwork
{
    /// <summary>
    /// One frame of the wire format, the same both ways. All integers are 32-bit little-endian:
    /// size (of what follows), then kind (one byte), call id, error, name (byte count + UTF-8),
    /// the number of common-data pairs and each key and value as a name, the number of items and
    /// each item as byte count + bytes (a serialized message).
    /// </summary>
    public class Frame
    {
        /// <summary>Made on this side only: the connection has dropped (Name says why).</summary>
        public const byte Closed = 0;
        public const byte Request = 1;
        public const byte Response = 2;
        public const byte Push = 3;

        public byte Kind;
        public int Id;
        public int Error;
        public string Name = "";
        public List<KeyValuePair<string, string>> Common = new List<KeyValuePair<string, string>>();
        public List<byte[]> Items = new List<byte[]>();

        public void Write(Stream stream)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(body);
            writer.Write(Kind);
            writer.Write(Id);
            writer.Write(Error);
            WriteBytes(writer, Encoding.UTF8.GetBytes(Name));
            writer.Write(Common.Count);
            foreach (KeyValuePair<string, string> pair in Common)
            {
                WriteBytes(writer, Encoding.UTF8.GetBytes(pair.Key));
                WriteBytes(writer, Encoding.UTF8.GetBytes(pair.Value));
            }
            writer.Write(Items.Count);
            foreach (byte[] item in Items)
            {
                WriteBytes(writer, item);
            }
            writer.Flush();

            byte[] frame = new byte[4 + body.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, (int)body.Length);
            body.Position = 0;
            body.ReadExactly(frame, 4, (int)body.Length);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        /// <summary>
        /// Reads one frame; null when the stream ends before a new frame starts.
        /// </summary>
        public static Frame Read(Stream stream)
        {
            byte[] size = new byte[4];
            int read = 0;
            while (read < 4)
            {
                int n = stream.Read(size, read, 4 - read);
                if (n == 0)
                {
                    if (read == 0)
                    {
                        return null;
                    }
                    throw new EndOfStreamException();
                }
                read += n;
            }
            byte[] body = new byte[BinaryPrimitives.ReadInt32LittleEndian(size)];
            stream.ReadExactly(body, 0, body.Length);

            BinaryReader reader = new BinaryReader(new MemoryStream(body));
            Frame frame = new Frame();
            frame.Kind = reader.ReadByte();
            frame.Id = reader.ReadInt32();
            frame.Error = reader.ReadInt32();
            frame.Name = ReadText(reader);
            int pairs = reader.ReadInt32();
            for (int i = 0; i < pairs; i++)
            {
                string key = ReadText(reader);
                frame.Common.Add(new KeyValuePair<string, string>(key, ReadText(reader)));
            }
            int items = reader.ReadInt32();
            for (int i = 0; i < items; i++)
            {
                frame.Items.Add(reader.ReadBytes(reader.ReadInt32()));
            }
            return frame;
        }

        static void WriteBytes(BinaryWriter writer, byte[] bytes)
        {
            writer.Write(bytes.Length);
            writer.Write(bytes);
        }

        static string ReadText(BinaryReader reader)
        {
            return Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32()));
        }
    }

    // Milliseconds a connect may take before the server counts as unreachable.
    const int ConnectTimeout = 5000;

    readonly string m_host;
    readonly int m_port;
    readonly object m_lock = new object();
    readonly ConcurrentQueue<Frame> m_received = new ConcurrentQueue<Frame>();
    TcpClient m_client;
    NetworkStream m_stream;

    public NRpcNetwork(string host, int port)
    {
        m_host = host;
        m_port = port;
    }

    public string Host
    {
        get { return m_host; }
    }

    public int Port
    {
        get { return m_port; }
    }

    public bool IsOnLine
    {
        get
        {
            lock (m_lock)
            {
                return m_stream != null;
            }
        }
    }

    /// <summary>
    /// Connects if not connected yet. A failure comes back as a Closed frame.
    /// </summary>
    public void Open()
    {
        lock (m_lock)
        {
            if (m_stream != null)
            {
                return;
            }
            TcpClient client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(m_host, m_port).Wait(ConnectTimeout))
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
            }
            catch (Exception e)
            {
                client.Dispose();
                Closed("cannot connect: " + e.GetBaseException().Message);
                return;
            }
            client.NoDelay = true;
            m_client = client;
            m_stream = client.GetStream();
            Thread reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Name = "NRpcNetwork " + m_host + ":" + m_port;
            reader.Start(m_stream);
        }
    }

    /// <summary>
    /// Sends a frame, connecting first if need be. A failure comes back as a Closed frame.
    /// </summary>
    public void Send(Frame frame)
    {
        Open();
        lock (m_lock)
        {
            if (m_stream == null)
            {
                return;
            }
            try
            {
                frame.Write(m_stream);
            }
            catch (Exception e)
            {
                Drop(m_stream, e);
            }
        }
    }

    /// <summary>
    /// Closes the connection on purpose: no Closed frame follows. A later Send connects again.
    /// </summary>
    public void Close()
    {
        lock (m_lock)
        {
            if (m_client != null)
            {
                m_client.Dispose();
            }
            m_client = null;
            m_stream = null;
        }
    }

    public bool TryReceive(out Frame frame)
    {
        return m_received.TryDequeue(out frame);
    }

    void ReadLoop(object state)
    {
        NetworkStream stream = (NetworkStream)state;
        try
        {
            Frame frame;
            while ((frame = Frame.Read(stream)) != null)
            {
                m_received.Enqueue(frame);
            }
            Drop(stream, null);
        }
        catch (Exception e)
        {
            Drop(stream, e);
        }
    }

    // The connection of this stream is gone; said only once, and not when Close ended it.
    void Drop(NetworkStream stream, Exception e)
    {
        lock (m_lock)
        {
            if (m_stream != stream)
            {
                return;
            }
            m_client.Dispose();
            m_client = null;
            m_stream = null;
        }
        Closed(e == null ? "closed by the server" : e.Message);
    }

    void Closed(string reason)
    {
        Frame frame = new Frame();
        frame.Kind = Frame.Closed;
        frame.Error = (int)RpcErrorCode.UNKNOWN;
        frame.Name = m_host + ":" + m_port + " " + reason;
        m_received.Enqueue(frame);
    }
}
