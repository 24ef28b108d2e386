// Stand-in for protobuf-csharp-port (lite runtime): ICodedOutputStream / CodedOutputStream.
using System;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public interface ICodedOutputStream
    {
        void Flush();
        void WriteTag(int fieldNumber, WireFormat.WireType type);
        void WriteRawVarint32(uint value);
        void WriteRawVarint64(ulong value);
        void WriteRawLittleEndian32(uint value);
        void WriteRawLittleEndian64(ulong value);
        void WriteRawBytes(byte[] value);
        void WriteInt32NoTag(int value);
        void WriteInt64NoTag(long value);
        void WriteUInt32NoTag(uint value);
        void WriteUInt64NoTag(ulong value);
        void WriteSInt32NoTag(int value);
        void WriteSInt64NoTag(long value);
        void WriteFixed32NoTag(uint value);
        void WriteFixed64NoTag(ulong value);
        void WriteSFixed32NoTag(int value);
        void WriteSFixed64NoTag(long value);
        void WriteFloatNoTag(float value);
        void WriteDoubleNoTag(double value);
        void WriteBoolNoTag(bool value);
        void WriteEnumNoTag(int value);
        void WriteStringNoTag(string value);
        void WriteBytesNoTag(ByteString value);
        void WriteMessageNoTag(IMessageLite value);
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        readonly Stream m_output;
        readonly byte[] m_buffer = new byte[4096];
        int m_position;

        CodedOutputStream(Stream output)
        {
            m_output = output;
        }

        public static CodedOutputStream CreateInstance(Stream output)
        {
            return new CodedOutputStream(output);
        }

        public void Flush()
        {
            m_output.Write(m_buffer, 0, m_position);
            m_position = 0;
            m_output.Flush();
        }

        void WriteRawByte(byte value)
        {
            if (m_position == m_buffer.Length)
            {
                m_output.Write(m_buffer, 0, m_position);
                m_position = 0;
            }
            m_buffer[m_position++] = value;
        }

        public void WriteTag(int fieldNumber, WireFormat.WireType type)
        {
            WriteRawVarint32(WireFormat.MakeTag(fieldNumber, type));
        }

        public void WriteRawVarint32(uint value)
        {
            WriteRawVarint64(value);
        }

        public void WriteRawVarint64(ulong value)
        {
            while (value > 0x7F)
            {
                WriteRawByte((byte)(value | 0x80));
                value >>= 7;
            }
            WriteRawByte((byte)value);
        }

        public void WriteRawLittleEndian32(uint value)
        {
            for (int i = 0; i < 32; i += 8)
            {
                WriteRawByte((byte)(value >> i));
            }
        }

        public void WriteRawLittleEndian64(ulong value)
        {
            for (int i = 0; i < 64; i += 8)
            {
                WriteRawByte((byte)(value >> i));
            }
        }

        public void WriteRawBytes(byte[] value)
        {
            foreach (byte b in value)
            {
                WriteRawByte(b);
            }
        }

        public void WriteInt32NoTag(int value)
        {
            // Sign-extended as protobuf does: a negative value takes ten bytes.
            WriteRawVarint64((ulong)(long)value);
        }

        public void WriteInt64NoTag(long value)
        {
            WriteRawVarint64((ulong)value);
        }

        public void WriteUInt32NoTag(uint value)
        {
            WriteRawVarint32(value);
        }

        public void WriteUInt64NoTag(ulong value)
        {
            WriteRawVarint64(value);
        }

        public void WriteSInt32NoTag(int value)
        {
            WriteRawVarint32(EncodeZigZag32(value));
        }

        public void WriteSInt64NoTag(long value)
        {
            WriteRawVarint64(EncodeZigZag64(value));
        }

        public void WriteFixed32NoTag(uint value)
        {
            WriteRawLittleEndian32(value);
        }

        public void WriteFixed64NoTag(ulong value)
        {
            WriteRawLittleEndian64(value);
        }

        public void WriteSFixed32NoTag(int value)
        {
            WriteRawLittleEndian32((uint)value);
        }

        public void WriteSFixed64NoTag(long value)
        {
            WriteRawLittleEndian64((ulong)value);
        }

        public void WriteFloatNoTag(float value)
        {
            WriteRawLittleEndian32((uint)BitConverter.SingleToInt32Bits(value));
        }

        public void WriteDoubleNoTag(double value)
        {
            WriteRawLittleEndian64((ulong)BitConverter.DoubleToInt64Bits(value));
        }

        public void WriteBoolNoTag(bool value)
        {
            WriteRawByte(value ? (byte)1 : (byte)0);
        }

        public void WriteEnumNoTag(int value)
        {
            WriteInt32NoTag(value);
        }

        public void WriteStringNoTag(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            WriteRawVarint32((uint)bytes.Length);
            WriteRawBytes(bytes);
        }

        public void WriteBytesNoTag(ByteString value)
        {
            WriteRawVarint32((uint)value.Length);
            WriteRawBytes(value.Bytes);
        }

        public void WriteMessageNoTag(IMessageLite value)
        {
            WriteRawVarint32((uint)value.SerializedSize);
            value.WriteTo(this);
        }

        public static uint EncodeZigZag32(int n)
        {
            return (uint)((n << 1) ^ (n >> 31));
        }

        public static ulong EncodeZigZag64(long n)
        {
            return (ulong)((n << 1) ^ (n >> 63));
        }

        public static int ComputeRawVarint64Size(ulong value)
        {
            int size = 1;
            while (value > 0x7F)
            {
                value >>= 7;
                size++;
            }
            return size;
        }

        public static int ComputeRawVarint32Size(uint value)
        {
            return ComputeRawVarint64Size(value);
        }

        public static int ComputeTagSize(int fieldNumber)
        {
            return ComputeRawVarint32Size(WireFormat.MakeTag(fieldNumber, WireFormat.WireType.Varint));
        }

        public static int ComputeLengthDelimitedSize(int length)
        {
            return ComputeRawVarint32Size((uint)length) + length;
        }
    }
}
