/*
 * Defines a message with two optional fields, an int under tag 1 and a bool under tag 2. The
 * message exposes Has checks and getters for both fields. The nested Builder sets or clears each
 * field independently, chaining through its Set and Clear methods.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncVipShop : GeneratedMessageLite<SyncVipShop, SyncVipShop.Builder>
    {
        /// <summary>
        /// Tags 1 and 2 identify the fields on the wire. Field 2 uses the Bool wire type rather
        /// than Int32.
        /// </summary>
        public const int EndSecsFieldNumber = 1;
        public const int IsTodaySendFieldNumber = 2;

        /// <summary>
        /// The table entry order follows the field numbers, pairing EndSecs with Int32 and
        /// IsTodaySend with Bool.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(EndSecsFieldNumber),
            ProtoField.Bool(IsTodaySendFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasEndSecs => FieldHas(EndSecsFieldNumber);
        public int EndSecs => FieldGet<int>(EndSecsFieldNumber);
        public bool HasIsTodaySend => FieldHas(IsTodaySendFieldNumber);
        /// <summary>
        /// A bool getter cannot show absence, so false alone does not mean the field was sent.
        /// Check HasIsTodaySend to be sure.
        /// </summary>
        public bool IsTodaySend => FieldGet<bool>(IsTodaySendFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncVipShop, Builder>
        {
            public bool HasEndSecs => FieldHas(EndSecsFieldNumber);
            public int EndSecs { get => FieldGet<int>(EndSecsFieldNumber); set => FieldSet(EndSecsFieldNumber, value); }
            public Builder SetEndSecs(int value) => FieldSet(EndSecsFieldNumber, value);
            public Builder ClearEndSecs() => FieldClear(EndSecsFieldNumber);

            public bool HasIsTodaySend => FieldHas(IsTodaySendFieldNumber);
            public bool IsTodaySend { get => FieldGet<bool>(IsTodaySendFieldNumber); set => FieldSet(IsTodaySendFieldNumber, value); }
            public Builder SetIsTodaySend(bool value) => FieldSet(IsTodaySendFieldNumber, value);
            public Builder ClearIsTodaySend() => FieldClear(IsTodaySendFieldNumber);
        }
    }
}
