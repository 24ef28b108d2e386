// Stand-in for protobuf-csharp-port (lite runtime): ByteString, an immutable run of bytes.
using System;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class ByteString : IEquatable<ByteString>
    {
        static readonly ByteString s_empty = new ByteString(new byte[0]);

        readonly byte[] m_bytes;

        ByteString(byte[] bytes)
        {
            m_bytes = bytes;
        }

        public static ByteString Empty
        {
            get { return s_empty; }
        }

        public int Length
        {
            get { return m_bytes.Length; }
        }

        public bool IsEmpty
        {
            get { return m_bytes.Length == 0; }
        }

        public byte this[int index]
        {
            get { return m_bytes[index]; }
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString((byte[])bytes.Clone());
        }

        public static ByteString CopyFromUtf8(string text)
        {
            return new ByteString(Encoding.UTF8.GetBytes(text));
        }

        // Takes the array without copying; only for arrays nobody else holds.
        internal static ByteString Attach(byte[] bytes)
        {
            return new ByteString(bytes);
        }

        public byte[] ToByteArray()
        {
            return (byte[])m_bytes.Clone();
        }

        public string ToStringUtf8()
        {
            return Encoding.UTF8.GetString(m_bytes);
        }

        public CodedInputStream CreateCodedInput()
        {
            return CodedInputStream.CreateInstance(m_bytes);
        }

        internal byte[] Bytes
        {
            get { return m_bytes; }
        }

        public bool Equals(ByteString other)
        {
            return other != null && m_bytes.AsSpan().SequenceEqual(other.m_bytes);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ByteString);
        }

        public override int GetHashCode()
        {
            // System.HashCode is seeded anew in each process, so equal contents give different
            // hashes from one run to the next, whereas the library derives its hash from the bytes
            // alone.
            HashCode hash = new HashCode();
            hash.AddBytes(m_bytes);
            return hash.ToHashCode();
        }
    }
}
