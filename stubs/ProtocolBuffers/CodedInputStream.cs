// Stand-in for protobuf-csharp-port (lite runtime): ICodedInputStream / CodedInputStream.
using System;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool IsAtEnd { get; }
        // Reads the next field tag; false at the end of the input or of the current limit.
        bool ReadTag(out uint fieldTag);
        void SkipField(uint fieldTag);
        int PushLimit(int byteLimit);
        void PopLimit(int oldLimit);
        uint ReadRawVarint32();
        ulong ReadRawVarint64();
        uint ReadRawLittleEndian32();
        ulong ReadRawLittleEndian64();
        byte[] ReadRawBytes(int size);
        int ReadInt32();
        long ReadInt64();
        uint ReadUInt32();
        ulong ReadUInt64();
        int ReadSInt32();
        long ReadSInt64();
        uint ReadFixed32();
        ulong ReadFixed64();
        int ReadSFixed32();
        long ReadSFixed64();
        float ReadFloat();
        double ReadDouble();
        bool ReadBool();
        int ReadEnum();
        string ReadString();
        ByteString ReadBytes();
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        readonly Stream m_input;
        readonly byte[] m_buffer;
        int m_bufferPos;
        int m_bufferSize;
        // Bytes consumed since the start, and the position the current PushLimit ends at.
        int m_position;
        int m_limit = int.MaxValue;

        CodedInputStream(Stream input, byte[] buffer, int offset, int length)
        {
            m_input = input;
            m_buffer = buffer;
            m_bufferPos = offset;
            m_bufferSize = offset + length;
        }

        public static CodedInputStream CreateInstance(byte[] buffer)
        {
            return new CodedInputStream(null, buffer, 0, buffer.Length);
        }

        public static CodedInputStream CreateInstance(byte[] buffer, int offset, int length)
        {
            return new CodedInputStream(null, buffer, offset, length);
        }

        public static CodedInputStream CreateInstance(Stream input)
        {
            return new CodedInputStream(input, new byte[4096], 0, 0);
        }

        bool Refill()
        {
            if (m_input == null)
            {
                return false;
            }
            m_bufferPos = 0;
            // Nothing here counts the bytes taken from a stream against an overall cap. The
            // library's CodedInputStream refuses stream input past its size limit, 64 MB by
            // default and changeable with SetSizeLimit. This stub keeps reading a stream until it
            // runs dry, and only PushLimit bounds a read.
            m_bufferSize = m_input.Read(m_buffer, 0, m_buffer.Length);
            return m_bufferSize > 0;
        }

        public bool IsAtEnd
        {
            get { return m_position == m_limit || (m_bufferPos == m_bufferSize && !Refill()); }
        }

        byte ReadRawByte()
        {
            if (m_position == m_limit || (m_bufferPos == m_bufferSize && !Refill()))
            {
                throw new InvalidProtocolBufferException("The message ended in the middle of a field.");
            }
            m_position++;
            return m_buffer[m_bufferPos++];
        }

        public bool ReadTag(out uint fieldTag)
        {
            if (IsAtEnd)
            {
                if (m_limit != int.MaxValue && m_position != m_limit)
                {
                    throw new InvalidProtocolBufferException("The message ended in the middle of a field.");
                }
                fieldTag = 0;
                return false;
            }
            fieldTag = ReadRawVarint32();
            if (WireFormat.GetTagFieldNumber(fieldTag) == 0)
            {
                throw new InvalidProtocolBufferException("Invalid tag 0.");
            }
            return true;
        }

        public void SkipField(uint fieldTag)
        {
            switch (WireFormat.GetTagWireType(fieldTag))
            {
                case WireFormat.WireType.Varint:
                    ReadRawVarint64();
                    break;
                case WireFormat.WireType.Fixed64:
                    ReadRawBytes(8);
                    break;
                case WireFormat.WireType.Fixed32:
                    ReadRawBytes(4);
                    break;
                case WireFormat.WireType.LengthDelimited:
                    ReadRawBytes(ReadLength());
                    break;
                case WireFormat.WireType.StartGroup:
                    uint endTag = WireFormat.MakeTag(WireFormat.GetTagFieldNumber(fieldTag), WireFormat.WireType.EndGroup);
                    uint tag;
                    while (ReadTag(out tag) && tag != endTag)
                    {
                        SkipField(tag);
                    }
                    break;
                default:
                    throw new InvalidProtocolBufferException("Invalid wire type in tag " + fieldTag + ".");
            }
        }

        public int PushLimit(int byteLimit)
        {
            int newLimit = m_position + byteLimit;
            if (byteLimit < 0 || newLimit > m_limit)
            {
                throw new InvalidProtocolBufferException("A length runs past the end of the message.");
            }
            int oldLimit = m_limit;
            m_limit = newLimit;
            return oldLimit;
        }

        public void PopLimit(int oldLimit)
        {
            m_limit = oldLimit;
        }

        int ReadLength()
        {
            int length = (int)ReadRawVarint32();
            if (length < 0)
            {
                throw new InvalidProtocolBufferException("Negative length.");
            }
            return length;
        }

        public uint ReadRawVarint32()
        {
            // A negative int32 is sent as ten bytes; the upper bits are dropped here.
            return (uint)ReadRawVarint64();
        }

        public ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 70; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                {
                    return result;
                }
            }
            throw new InvalidProtocolBufferException("Malformed varint.");
        }

        public uint ReadRawLittleEndian32()
        {
            uint result = 0;
            for (int i = 0; i < 32; i += 8)
            {
                result |= (uint)ReadRawByte() << i;
            }
            return result;
        }

        public ulong ReadRawLittleEndian64()
        {
            ulong result = 0;
            for (int i = 0; i < 64; i += 8)
            {
                result |= (ulong)ReadRawByte() << i;
            }
            return result;
        }

        public byte[] ReadRawBytes(int size)
        {
            if (size < 0 || size > m_limit - m_position)
            {
                throw new InvalidProtocolBufferException("A length runs past the end of the message.");
            }
            byte[] result = new byte[size];
            int done = 0;
            while (done < size)
            {
                if (m_bufferPos == m_bufferSize && !Refill())
                {
                    throw new InvalidProtocolBufferException("The message ended in the middle of a field.");
                }
                int n = Math.Min(size - done, m_bufferSize - m_bufferPos);
                Buffer.BlockCopy(m_buffer, m_bufferPos, result, done, n);
                m_bufferPos += n;
                m_position += n;
                done += n;
            }
            return result;
        }

        public int ReadInt32()
        {
            return (int)ReadRawVarint64();
        }

        public long ReadInt64()
        {
            return (long)ReadRawVarint64();
        }

        public uint ReadUInt32()
        {
            return ReadRawVarint32();
        }

        public ulong ReadUInt64()
        {
            return ReadRawVarint64();
        }

        public int ReadSInt32()
        {
            uint n = ReadRawVarint32();
            return (int)(n >> 1) ^ -(int)(n & 1);
        }

        public long ReadSInt64()
        {
            ulong n = ReadRawVarint64();
            return (long)(n >> 1) ^ -(long)(n & 1);
        }

        public uint ReadFixed32()
        {
            return ReadRawLittleEndian32();
        }

        public ulong ReadFixed64()
        {
            return ReadRawLittleEndian64();
        }

        public int ReadSFixed32()
        {
            return (int)ReadRawLittleEndian32();
        }

        public long ReadSFixed64()
        {
            return (long)ReadRawLittleEndian64();
        }

        public float ReadFloat()
        {
            return BitConverter.Int32BitsToSingle((int)ReadRawLittleEndian32());
        }

        public double ReadDouble()
        {
            return BitConverter.Int64BitsToDouble((long)ReadRawLittleEndian64());
        }

        public bool ReadBool()
        {
            return ReadRawVarint64() != 0;
        }

        public int ReadEnum()
        {
            return ReadInt32();
        }

        public string ReadString()
        {
            return Encoding.UTF8.GetString(ReadRawBytes(ReadLength()));
        }

        public ByteString ReadBytes()
        {
            return ByteString.Attach(ReadRawBytes(ReadLength()));
        }
    }
}
