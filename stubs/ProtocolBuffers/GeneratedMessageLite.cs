// Stand-in for protobuf-csharp-port (lite runtime): GeneratedMessageLite, the base of every message.
//
// How a message is declared: a FieldNumber constant per field (its wire number: the number its Lua
// wrap pushes where there is one, else 1, 2, 3... in declaration order), a FieldTable naming each
// field's protobuf type, and one-line accessors that hand the number to the base class:
//
//     public sealed class Tower : GeneratedMessageLite<Tower, Tower.Builder>
//     {
//         public const int TimeFieldNumber = 1;
//         public const int RanksFieldNumber = 2;
//         public const int OwnerFieldNumber = 14;
//         static readonly FieldTable s_fields = new FieldTable(
//             ProtoField.Int64(TimeFieldNumber),
//             ProtoField.Int32(RanksFieldNumber).Repeated,
//             ProtoField.Message<PlayerInfo>(OwnerFieldNumber));
//         protected override FieldTable Fields => s_fields;
//
//         public bool HasTime => FieldHas(TimeFieldNumber);
//         public long Time => FieldGet<long>(TimeFieldNumber);
//         public IList<int> RanksList => FieldList<int>(RanksFieldNumber);
//         public int RanksCount => FieldCount(RanksFieldNumber);
//         public int GetRanks(int index) => FieldItem<int>(RanksFieldNumber, index);
//         public bool HasOwner => FieldHas(OwnerFieldNumber);
//         public PlayerInfo Owner => FieldGet<PlayerInfo>(OwnerFieldNumber);
//
//         public sealed class Builder : GeneratedBuilderLite<Tower, Builder>
//         {
//             public bool HasTime => FieldHas(TimeFieldNumber);
//             public long Time { get => FieldGet<long>(TimeFieldNumber); set => FieldSet(TimeFieldNumber, value); }
//             public Builder SetTime(long value) => FieldSet(TimeFieldNumber, value);
//             public Builder ClearTime() => FieldClear(TimeFieldNumber);
//             public IPopsicleList<int> RanksList => FieldList<int>(RanksFieldNumber);
//             public int RanksCount => FieldCount(RanksFieldNumber);
//             public int GetRanks(int index) => FieldItem<int>(RanksFieldNumber, index);
//             public Builder SetRanks(int index, int value) => FieldSetItem(RanksFieldNumber, index, value);
//             public Builder AddRanks(int value) => FieldAdd(RanksFieldNumber, value);
//             public Builder AddRangeRanks(IEnumerable<int> values) => FieldAddRange(RanksFieldNumber, values);
//             public Builder ClearRanks() => FieldClear(RanksFieldNumber);
//             ... HasOwner, Owner { get; set; }, SetOwner(PlayerInfo), SetOwner(PlayerInfo.Builder), ClearOwner.
//         }
//     }
//
// Enum fields are ProtoField.Enum<TheEnum>(n), read with FieldGet<TheEnum>; bytes are ByteString;
// sint32, fixed32... have their own ProtoField kinds. Nested types go in a `static class Types`.
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers.Collections;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : AbstractMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>, new()
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>, new()
    {
        static readonly TMessage s_defaultInstance = CreateDefaultInstance();

        static TMessage CreateDefaultInstance()
        {
            TMessage message = new TMessage();
            message.MakeReadOnly();
            return message;
        }

        public static TMessage DefaultInstance
        {
            get { return s_defaultInstance; }
        }

        public TMessage DefaultInstanceForType
        {
            get { return s_defaultInstance; }
        }

        public static TBuilder CreateBuilder()
        {
            return new TBuilder();
        }

        public static TBuilder CreateBuilder(TMessage prototype)
        {
            return new TBuilder().MergeFrom(prototype);
        }

        public TBuilder ToBuilder()
        {
            return CreateBuilder((TMessage)this);
        }

        public TBuilder CreateBuilderForType()
        {
            return new TBuilder();
        }

        public static TMessage ParseFrom(ICodedInputStream input)
        {
            return new TBuilder().MergeFrom(input).Build();
        }

        public static TMessage ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return ParseFrom(input);
        }

        public static TMessage ParseFrom(ByteString data)
        {
            return ParseFrom(data.CreateCodedInput());
        }

        public static TMessage ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return ParseFrom(data);
        }

        public static TMessage ParseFrom(byte[] data)
        {
            return ParseFrom(CodedInputStream.CreateInstance(data));
        }

        public static TMessage ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return ParseFrom(data);
        }

        public static TMessage ParseFrom(Stream input)
        {
            return ParseFrom(CodedInputStream.CreateInstance(input));
        }

        public static TMessage ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return ParseFrom(input);
        }

        // Reads one varint length and then exactly that many bytes, so the stream can hold several
        // messages one after another; null when the stream is already at its end.
        public static TMessage ParseDelimitedFrom(Stream input)
        {
            int first = input.ReadByte();
            if (first < 0)
            {
                return null;
            }
            int size = first & 0x7F;
            for (int shift = 7; (first & 0x80) != 0; shift += 7)
            {
                first = input.ReadByte();
                if (first < 0 || shift > 28)
                {
                    throw new InvalidProtocolBufferException("Malformed length prefix.");
                }
                size |= (first & 0x7F) << shift;
            }
            byte[] data = new byte[size];
            input.ReadExactly(data, 0, size);
            return ParseFrom(data);
        }

        public static TMessage ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return ParseDelimitedFrom(input);
        }

        public override IMessageLite WeakDefaultInstanceForType
        {
            get { return s_defaultInstance; }
        }

        public override IBuilderLite WeakCreateBuilderForType()
        {
            return new TBuilder();
        }

        public override IBuilderLite WeakToBuilder()
        {
            return ToBuilder();
        }

        // ---- for the accessors of a message ----

        protected bool FieldHas(int number)
        {
            return HasField(number);
        }

        protected T FieldGet<T>(int number)
        {
            return (T)GetField(number);
        }

        protected IList<T> FieldList<T>(int number)
        {
            return (IList<T>)GetField(number);
        }

        protected int FieldCount(int number)
        {
            return ((IRepeatedField)GetField(number)).Count;
        }

        protected T FieldItem<T>(int number, int index)
        {
            return FieldList<T>(number)[index];
        }
    }
}
