/*
 * Defines a protobuf message holding two optional float values, Hp as field 1 and Mp as field 2,
 * plus a builder for composing it. The message exposes read-only Has and value accessors, while
 * the builder adds setters and clears. Both types read and write through the single static field
 * table, keyed by the field-number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class OwnedCardInfoHpMp : GeneratedMessageLite<OwnedCardInfoHpMp, OwnedCardInfoHpMp.Builder>
    {
        public const int HpFieldNumber = 1;
        public const int MpFieldNumber = 2;

        /// <summary>
        /// Field numbers are protobuf wire tags, so changing one makes the message unreadable
        /// against data already encoded with the old number.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Float(HpFieldNumber),
            ProtoField.Float(MpFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasHp => FieldHas(HpFieldNumber);
        public float Hp => FieldGet<float>(HpFieldNumber);
        public bool HasMp => FieldHas(MpFieldNumber);
        public float Mp => FieldGet<float>(MpFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<OwnedCardInfoHpMp, Builder>
        {
            public bool HasHp => FieldHas(HpFieldNumber);
            public float Hp { get => FieldGet<float>(HpFieldNumber); set => FieldSet(HpFieldNumber, value); }
            public Builder SetHp(float value) => FieldSet(HpFieldNumber, value);
            public Builder ClearHp() => FieldClear(HpFieldNumber);

            public bool HasMp => FieldHas(MpFieldNumber);
            public float Mp { get => FieldGet<float>(MpFieldNumber); set => FieldSet(MpFieldNumber, value); }
            public Builder SetMp(float value) => FieldSet(MpFieldNumber, value);
            public Builder ClearMp() => FieldClear(MpFieldNumber);
        }
    }
}
