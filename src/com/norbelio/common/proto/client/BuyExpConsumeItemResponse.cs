/*
 * Defines a reply message carrying two optional nested messages, a PlayerInfo under tag 1 and a
 * StuffInfo under tag 2, with a read-only message side and a nested Builder that writes it. The
 * message properties and the builder members all look up the same static field table by the tag
 * constants, so a tag, its table entry and its accessors stay tied together.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyExpConsumeItemResponse : GeneratedMessageLite<BuyExpConsumeItemResponse, BuyExpConsumeItemResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int StuffInfoFieldNumber = 2;

        /// <summary>
        /// Shared by every instance through the Fields override. Each entry pairs a tag with its
        /// value kind, and the tags are part of the wire format, so renumbering one breaks decoding
        /// against peers still using the old numbers.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasStuffInfo => FieldHas(StuffInfoFieldNumber);
        public StuffInfo StuffInfo => FieldGet<StuffInfo>(StuffInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyExpConsumeItemResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder at the moment of the call and stores the resulting
            /// message under tag 1.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasStuffInfo => FieldHas(StuffInfoFieldNumber);
            public StuffInfo StuffInfo { get => FieldGet<StuffInfo>(StuffInfoFieldNumber); set => FieldSet(StuffInfoFieldNumber, value); }
            public Builder SetStuffInfo(StuffInfo value) => FieldSet(StuffInfoFieldNumber, value);
            public Builder SetStuffInfo(StuffInfo.Builder builderForValue) => FieldSet(StuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearStuffInfo() => FieldClear(StuffInfoFieldNumber);
        }
    }
}
