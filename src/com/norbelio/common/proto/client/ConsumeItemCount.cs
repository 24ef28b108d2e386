/*
 * Pairs an actor id with a count, both 32-bit integers at numbers 1 and 2. The message has
 * getters, and its Builder has chaining setters and clearers.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ConsumeItemCount : GeneratedMessageLite<ConsumeItemCount, ConsumeItemCount.Builder>
    {
        public const int PlayerActorIdFieldNumber = 1;
        public const int CountFieldNumber = 2;

        /// <summary>
        /// Int32 fields are plain varints, so a negative Count would take ten bytes on the wire. A
        /// PlayerActorId of 5 with a Count of 1 encodes as 0x08 0x05 0x10 0x01.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ConsumeItemCount, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);

            /// <summary>
            /// The Count property and SetCount write the same field. The property form suits object
            /// initializers, and the method form suits chains.
            /// </summary>
            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
