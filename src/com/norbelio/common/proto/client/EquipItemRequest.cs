/*
 * Defines a request message with two 32-bit integer fields, a player actor id under tag 1 and a
 * sequence value under tag 2. A Builder sets or clears each one.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EquipItemRequest : GeneratedMessageLite<EquipItemRequest, EquipItemRequest.Builder>
    {
        public const int PlayerActorIdFieldNumber = 1;
        public const int SeqFieldNumber = 2;

        /// <summary>
        /// Both fields are declared Int32, so the accessors below read and write int. Widening
        /// either field would mean changing this entry and its accessors together.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber),
            ProtoField.Int32(SeqFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);
        public bool HasSeq => FieldHas(SeqFieldNumber);
        public int Seq => FieldGet<int>(SeqFieldNumber);

        /// <summary>
        /// Builder exposes a Has check, a property, a Set method and a Clear method for each field,
        /// and Set returns a Builder so calls chain.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<EquipItemRequest, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);

            public bool HasSeq => FieldHas(SeqFieldNumber);
            public int Seq { get => FieldGet<int>(SeqFieldNumber); set => FieldSet(SeqFieldNumber, value); }
            public Builder SetSeq(int value) => FieldSet(SeqFieldNumber, value);
            public Builder ClearSeq() => FieldClear(SeqFieldNumber);
        }
    }
}
