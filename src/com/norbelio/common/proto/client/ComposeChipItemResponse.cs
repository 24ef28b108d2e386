/*
 * Holds a reply made of an integer Result and three nested messages: two StuffInfo items and a
 * PlayerInfo. Readers get a Has check and a getter for each field. The nested Builder sets each
 * message field either from a finished message or from that message's own Builder. It calls Build
 * on the Builder at the moment of the set, and every setter returns the Builder for chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ComposeChipItemResponse : GeneratedMessageLite<ComposeChipItemResponse, ComposeChipItemResponse.Builder>
    {
        /// <summary>
        /// These are the wire numbers for the four fields. Changing any of them breaks decoding
        /// against peers that still use the old numbers.
        /// </summary>
        public const int ResultFieldNumber = 1;
        public const int ChipItemFieldNumber = 2;
        public const int ComposedItemFieldNumber = 3;
        public const int PlayerInfoFieldNumber = 4;

        /// <summary>
        /// ChipItem and ComposedItem share the StuffInfo type and differ only by number, 2 versus
        /// 3. Nested messages are length-delimited, so ChipItem's key byte is 0x12 and
        /// ComposedItem's is 0x1A.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ResultFieldNumber),
            ProtoField.Message<StuffInfo>(ChipItemFieldNumber),
            ProtoField.Message<StuffInfo>(ComposedItemFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Result is a plain integer, and this message defines no meaning for its codes. HasResult
        /// is the only way to see whether the field was set.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public int Result => FieldGet<int>(ResultFieldNumber);
        public bool HasChipItem => FieldHas(ChipItemFieldNumber);
        public StuffInfo ChipItem => FieldGet<StuffInfo>(ChipItemFieldNumber);
        public bool HasComposedItem => FieldHas(ComposedItemFieldNumber);
        public StuffInfo ComposedItem => FieldGet<StuffInfo>(ComposedItemFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ComposeChipItemResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public int Result { get => FieldGet<int>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(int value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasChipItem => FieldHas(ChipItemFieldNumber);
            public StuffInfo ChipItem { get => FieldGet<StuffInfo>(ChipItemFieldNumber); set => FieldSet(ChipItemFieldNumber, value); }
            public Builder SetChipItem(StuffInfo value) => FieldSet(ChipItemFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the given builder immediately and stores the built
            /// message. The builder must therefore already hold every field wanted in the response.
            /// </summary>
            public Builder SetChipItem(StuffInfo.Builder builderForValue) => FieldSet(ChipItemFieldNumber, builderForValue.Build());
            public Builder ClearChipItem() => FieldClear(ChipItemFieldNumber);

            public bool HasComposedItem => FieldHas(ComposedItemFieldNumber);
            public StuffInfo ComposedItem { get => FieldGet<StuffInfo>(ComposedItemFieldNumber); set => FieldSet(ComposedItemFieldNumber, value); }
            public Builder SetComposedItem(StuffInfo value) => FieldSet(ComposedItemFieldNumber, value);
            public Builder SetComposedItem(StuffInfo.Builder builderForValue) => FieldSet(ComposedItemFieldNumber, builderForValue.Build());
            public Builder ClearComposedItem() => FieldClear(ComposedItemFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
