/*
 * Defines a response message with an int result code, an OwnedCardInfo message and a StuffInfo
 * message under tags 1 to 3. The message reads each field by tag through the shared table. The
 * Builder adds setters that take either a built nested message or its builder, plus a Clear method
 * for each field.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EquipItemResponse : GeneratedMessageLite<EquipItemResponse, EquipItemResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int OwnedCardInfoFieldNumber = 2;
        /// <summary>
        /// The property is named OwnedStuffInfo, but the table entry and all of its accessors use
        /// the StuffInfo type.
        /// </summary>
        public const int OwnedStuffInfoFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ResultFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Result is a plain int whose meaning is not defined in this class; HasResult tells
        /// whether the sender set it at all.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public int Result => FieldGet<int>(ResultFieldNumber);
        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
        public StuffInfo OwnedStuffInfo => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EquipItemResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public int Result { get => FieldGet<int>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(int value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the card info builder and stores the built message.
            /// </summary>
            public Builder SetOwnedCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(OwnedCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            /// <summary>
            /// Stuff info follows the same pattern as card info, with a plain value setter, a
            /// builder overload and a Clear method.
            /// </summary>
            public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
            public StuffInfo OwnedStuffInfo { get => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber); set => FieldSet(OwnedStuffInfoFieldNumber, value); }
            public Builder SetOwnedStuffInfo(StuffInfo value) => FieldSet(OwnedStuffInfoFieldNumber, value);
            public Builder SetOwnedStuffInfo(StuffInfo.Builder builderForValue) => FieldSet(OwnedStuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);
        }
    }
}
