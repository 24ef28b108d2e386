/*
 * Defines a reply message carrying a SyncHeart under tag 1 and a PlayerInfo under tag 2, both
 * optional nested messages. The message and the nested Builder reach each field through the same
 * tag constants and the static field table, and each Set and Clear method returns the builder so
 * calls can chain.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyHeartResponse : GeneratedMessageLite<BuyHeartResponse, BuyHeartResponse.Builder>
    {
        /// <summary>
        /// Tag numbers, not declaration order or names, identify fields on the wire, so these
        /// constants must match the sender's schema.
        /// </summary>
        public const int SyncHeartFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyHeartResponse, Builder>
        {
            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            /// <summary>
            /// The property setter and SetSyncHeart both store through FieldSet on tag 1; the
            /// method form only adds chaining.
            /// </summary>
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
