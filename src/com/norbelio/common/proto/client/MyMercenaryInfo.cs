/*
 * Defines a message of three optional integers under fields 1, 2 and 3, with a Builder holding a
 * Has check, a property, a chaining Set and a Clear for each. Every accessor forwards to inherited
 * helpers keyed by the field-number constants, and s_fields declares all three as Int32.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MyMercenaryInfo : GeneratedMessageLite<MyMercenaryInfo, MyMercenaryInfo.Builder>
    {
        /// <summary>
        /// Field 1 here carries a plain integer. In MercenaryInfo, field 1 holds a whole nested
        /// OwnedCardInfo message instead.
        /// </summary>
        public const int OwnedCardIdFieldNumber = 1;
        public const int SendTimeFieldNumber = 2;
        public const int EmployGoldFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnedCardIdFieldNumber),
            ProtoField.Int32(SendTimeFieldNumber),
            ProtoField.Int32(EmployGoldFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
        public int OwnedCardId => FieldGet<int>(OwnedCardIdFieldNumber);
        public bool HasSendTime => FieldHas(SendTimeFieldNumber);
        public int SendTime => FieldGet<int>(SendTimeFieldNumber);
        public bool HasEmployGold => FieldHas(EmployGoldFieldNumber);
        public int EmployGold => FieldGet<int>(EmployGoldFieldNumber);

        /// <summary>
        /// Property setters and Set methods write the same field through FieldSet. For example,
        /// builder.SendTime = 5 and builder.SetSendTime(5) have the same effect, but only the
        /// latter can be chained.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<MyMercenaryInfo, Builder>
        {
            public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
            public int OwnedCardId { get => FieldGet<int>(OwnedCardIdFieldNumber); set => FieldSet(OwnedCardIdFieldNumber, value); }
            public Builder SetOwnedCardId(int value) => FieldSet(OwnedCardIdFieldNumber, value);
            public Builder ClearOwnedCardId() => FieldClear(OwnedCardIdFieldNumber);

            public bool HasSendTime => FieldHas(SendTimeFieldNumber);
            public int SendTime { get => FieldGet<int>(SendTimeFieldNumber); set => FieldSet(SendTimeFieldNumber, value); }
            public Builder SetSendTime(int value) => FieldSet(SendTimeFieldNumber, value);
            public Builder ClearSendTime() => FieldClear(SendTimeFieldNumber);

            public bool HasEmployGold => FieldHas(EmployGoldFieldNumber);
            public int EmployGold { get => FieldGet<int>(EmployGoldFieldNumber); set => FieldSet(EmployGoldFieldNumber, value); }
            public Builder SetEmployGold(int value) => FieldSet(EmployGoldFieldNumber, value);
            public Builder ClearEmployGold() => FieldClear(EmployGoldFieldNumber);
        }
    }
}
