/*
 * Defines a reply message holding a PlayerInfo under tag 1 and a SyncSkillPoint under tag 2, both
 * optional nested messages. The message exposes each with a Has check, and the nested Builder sets
 * each from a message or from a builder, or clears it, all through the shared static field table
 * keyed by these tags.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuySkillPointResponse : GeneratedMessageLite<BuySkillPointResponse, BuySkillPointResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        /// <summary>
        /// Both fields are optional, so a reader should check HasPlayerInfo and HasSyncSkillPoint
        /// rather than assume either was sent.
        /// </summary>
        public const int SyncSkillPointFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<SyncSkillPoint>(SyncSkillPointFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
        public SyncSkillPoint SyncSkillPoint => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuySkillPointResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// The builder overload calls Build at once, so the stored PlayerInfo reflects the
            /// builder's state at this call.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
            public SyncSkillPoint SyncSkillPoint { get => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber); set => FieldSet(SyncSkillPointFieldNumber, value); }
            /// <summary>
            /// Stores the given SyncSkillPoint under tag 2 and returns the builder for chaining.
            /// </summary>
            public Builder SetSyncSkillPoint(SyncSkillPoint value) => FieldSet(SyncSkillPointFieldNumber, value);
            public Builder SetSyncSkillPoint(SyncSkillPoint.Builder builderForValue) => FieldSet(SyncSkillPointFieldNumber, builderForValue.Build());
            public Builder ClearSyncSkillPoint() => FieldClear(SyncSkillPointFieldNumber);
        }
    }
}
