// Stand-in for protobuf-csharp-port (lite runtime): ProtoField, one entry of a message's FieldTable.
using System;
using System.Reflection;
using Google.ProtocolBuffers.Collections;

namespace Google.ProtocolBuffers
{
    public enum FieldKind
    {
        Int32,
        Int64,
        UInt32,
        UInt64,
        SInt32,
        SInt64,
        Fixed32,
        Fixed64,
        SFixed32,
        SFixed64,
        Float,
        Double,
        Bool,
        String,
        Bytes,
        Enum,
        Message
    }

    // A field's number, protobuf type and whether it is repeated; it reads, writes and sizes the
    // field's values for the shared message code.
    public sealed class ProtoField
    {
        public static ProtoField Int32(int number)
        {
            return new ProtoField(number, FieldKind.Int32, typeof(int));
        }

        public static ProtoField Int64(int number)
        {
            return new ProtoField(number, FieldKind.Int64, typeof(long));
        }

        public static ProtoField UInt32(int number)
        {
            return new ProtoField(number, FieldKind.UInt32, typeof(uint));
        }

        public static ProtoField UInt64(int number)
        {
            return new ProtoField(number, FieldKind.UInt64, typeof(ulong));
        }

        public static ProtoField SInt32(int number)
        {
            return new ProtoField(number, FieldKind.SInt32, typeof(int));
        }

        public static ProtoField SInt64(int number)
        {
            return new ProtoField(number, FieldKind.SInt64, typeof(long));
        }

        public static ProtoField Fixed32(int number)
        {
            return new ProtoField(number, FieldKind.Fixed32, typeof(uint));
        }

        public static ProtoField Fixed64(int number)
        {
            return new ProtoField(number, FieldKind.Fixed64, typeof(ulong));
        }

        public static ProtoField SFixed32(int number)
        {
            return new ProtoField(number, FieldKind.SFixed32, typeof(int));
        }

        public static ProtoField SFixed64(int number)
        {
            return new ProtoField(number, FieldKind.SFixed64, typeof(long));
        }

        public static ProtoField Float(int number)
        {
            return new ProtoField(number, FieldKind.Float, typeof(float));
        }

        public static ProtoField Double(int number)
        {
            return new ProtoField(number, FieldKind.Double, typeof(double));
        }

        public static ProtoField Bool(int number)
        {
            return new ProtoField(number, FieldKind.Bool, typeof(bool));
        }

        public static ProtoField String(int number)
        {
            return new ProtoField(number, FieldKind.String, typeof(string));
        }

        public static ProtoField Bytes(int number)
        {
            return new ProtoField(number, FieldKind.Bytes, typeof(ByteString));
        }

        readonly int m_number;
        readonly FieldKind m_kind;
        readonly Type m_valueType;
        readonly bool m_repeated;
        object m_default;
        IRepeatedField m_emptyList;

        ProtoField(int number, FieldKind kind, Type valueType, bool repeated = false)
        {
            m_number = number;
            m_kind = kind;
            m_valueType = valueType;
            m_repeated = repeated;
        }

        public static ProtoField Enum<T>(int number) where T : struct, System.Enum
        {
            return new ProtoField(number, FieldKind.Enum, typeof(T));
        }

        public static ProtoField Message<T>(int number) where T : AbstractMessageLite, new()
        {
            return new ProtoField(number, FieldKind.Message, typeof(T));
        }

        // The same field, repeated.
        public ProtoField Repeated
        {
            get { return new ProtoField(m_number, m_kind, m_valueType, true); }
        }

        public int Number
        {
            get { return m_number; }
        }

        public FieldKind Kind
        {
            get { return m_kind; }
        }

        public bool IsRepeated
        {
            get { return m_repeated; }
        }

        internal WireFormat.WireType WireType
        {
            get
            {
                switch (m_kind)
                {
                    case FieldKind.Fixed32:
                    case FieldKind.SFixed32:
                    case FieldKind.Float:
                        return WireFormat.WireType.Fixed32;
                    case FieldKind.Fixed64:
                    case FieldKind.SFixed64:
                    case FieldKind.Double:
                        return WireFormat.WireType.Fixed64;
                    case FieldKind.String:
                    case FieldKind.Bytes:
                    case FieldKind.Message:
                        return WireFormat.WireType.LengthDelimited;
                    default:
                        return WireFormat.WireType.Varint;
                }
            }
        }

        // Numbers may come packed (one length-delimited run) even where the sender's schema differs.
        internal bool IsPackable
        {
            get { return WireType != WireFormat.WireType.LengthDelimited; }
        }

        // The value an unset field reads as: zero, "", empty bytes, the enum's first declared
        // member, or the nested message's default instance.
        internal object DefaultValue
        {
            get
            {
                if (m_default == null)
                {
                    switch (m_kind)
                    {
                        case FieldKind.String:
                            m_default = "";
                            break;
                        case FieldKind.Bytes:
                            m_default = ByteString.Empty;
                            break;
                        case FieldKind.Enum:
                            FieldInfo[] members = m_valueType.GetFields(BindingFlags.Public | BindingFlags.Static);
                            m_default = members.Length > 0 ? members[0].GetValue(null) : Activator.CreateInstance(m_valueType);
                            break;
                        case FieldKind.Message:
                            m_default = NewMessage().WeakDefaultInstanceForType;
                            break;
                        default:
                            m_default = Activator.CreateInstance(m_valueType);
                            break;
                    }
                }
                return m_default;
            }
        }

        internal IRepeatedField EmptyList
        {
            get
            {
                if (m_emptyList == null)
                {
                    m_emptyList = (IRepeatedField)typeof(PopsicleList<>).MakeGenericType(m_valueType)
                        .GetField("Empty", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                }
                return m_emptyList;
            }
        }

        internal IRepeatedField NewList()
        {
            return EmptyList.CopyWritable();
        }

        internal AbstractMessageLite NewMessage()
        {
            return (AbstractMessageLite)Activator.CreateInstance(m_valueType);
        }

        internal void WriteValue(ICodedOutputStream output, object value)
        {
            switch (m_kind)
            {
                case FieldKind.Int32: output.WriteInt32NoTag((int)value); break;
                case FieldKind.Int64: output.WriteInt64NoTag((long)value); break;
                case FieldKind.UInt32: output.WriteUInt32NoTag((uint)value); break;
                case FieldKind.UInt64: output.WriteUInt64NoTag((ulong)value); break;
                case FieldKind.SInt32: output.WriteSInt32NoTag((int)value); break;
                case FieldKind.SInt64: output.WriteSInt64NoTag((long)value); break;
                case FieldKind.Fixed32: output.WriteFixed32NoTag((uint)value); break;
                case FieldKind.Fixed64: output.WriteFixed64NoTag((ulong)value); break;
                case FieldKind.SFixed32: output.WriteSFixed32NoTag((int)value); break;
                case FieldKind.SFixed64: output.WriteSFixed64NoTag((long)value); break;
                case FieldKind.Float: output.WriteFloatNoTag((float)value); break;
                case FieldKind.Double: output.WriteDoubleNoTag((double)value); break;
                case FieldKind.Bool: output.WriteBoolNoTag((bool)value); break;
                case FieldKind.String: output.WriteStringNoTag((string)value); break;
                case FieldKind.Bytes: output.WriteBytesNoTag((ByteString)value); break;
                case FieldKind.Enum: output.WriteEnumNoTag(Convert.ToInt32(value)); break;
                default: output.WriteMessageNoTag((IMessageLite)value); break;
            }
        }

        internal int ValueSize(object value)
        {
            switch (m_kind)
            {
                case FieldKind.Int32: return CodedOutputStream.ComputeRawVarint64Size((ulong)(long)(int)value);
                case FieldKind.Int64: return CodedOutputStream.ComputeRawVarint64Size((ulong)(long)value);
                case FieldKind.UInt32: return CodedOutputStream.ComputeRawVarint32Size((uint)value);
                case FieldKind.UInt64: return CodedOutputStream.ComputeRawVarint64Size((ulong)value);
                case FieldKind.SInt32: return CodedOutputStream.ComputeRawVarint32Size(CodedOutputStream.EncodeZigZag32((int)value));
                case FieldKind.SInt64: return CodedOutputStream.ComputeRawVarint64Size(CodedOutputStream.EncodeZigZag64((long)value));
                case FieldKind.Enum: return CodedOutputStream.ComputeRawVarint64Size((ulong)(long)Convert.ToInt32(value));
                case FieldKind.Bool: return 1;
                case FieldKind.String: return CodedOutputStream.ComputeLengthDelimitedSize(System.Text.Encoding.UTF8.GetByteCount((string)value));
                case FieldKind.Bytes: return CodedOutputStream.ComputeLengthDelimitedSize(((ByteString)value).Length);
                case FieldKind.Message: return CodedOutputStream.ComputeLengthDelimitedSize(((IMessageLite)value).SerializedSize);
                default: return WireType == WireFormat.WireType.Fixed32 ? 4 : 8;
            }
        }

        internal object ReadValue(ICodedInputStream input)
        {
            switch (m_kind)
            {
                case FieldKind.Int32: return input.ReadInt32();
                case FieldKind.Int64: return input.ReadInt64();
                case FieldKind.UInt32: return input.ReadUInt32();
                case FieldKind.UInt64: return input.ReadUInt64();
                case FieldKind.SInt32: return input.ReadSInt32();
                case FieldKind.SInt64: return input.ReadSInt64();
                case FieldKind.Fixed32: return input.ReadFixed32();
                case FieldKind.Fixed64: return input.ReadFixed64();
                case FieldKind.SFixed32: return input.ReadSFixed32();
                case FieldKind.SFixed64: return input.ReadSFixed64();
                case FieldKind.Float: return input.ReadFloat();
                case FieldKind.Double: return input.ReadDouble();
                case FieldKind.Bool: return input.ReadBool();
                case FieldKind.String: return input.ReadString();
                case FieldKind.Bytes: return input.ReadBytes();
                // Any number read here becomes the enum value, defined or not, whereas
                // protobuf-csharp-port's generated parsers leave the field unset when the number
                // is not one the enum defines.
                case FieldKind.Enum: return System.Enum.ToObject(m_valueType, input.ReadEnum());
                default:
                    int oldLimit = input.PushLimit((int)input.ReadRawVarint32());
                    AbstractMessageLite message = NewMessage();
                    message.MergeFromInput(input);
                    message.MakeReadOnly();
                    input.PopLimit(oldLimit);
                    return message;
            }
        }
    }
}
