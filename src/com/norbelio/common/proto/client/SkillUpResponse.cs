/*
 * Defines a protocol-buffers message with three optional nested messages, OwnedCardInfo at 1,
 * PlayerInfo at 2 and SyncSkillPoint at 3, and a Builder to set, read or clear each. Each nested
 * field can be set either from a finished message or from that message's own Builder, which is
 * built at the moment of the call. Every accessor passes its field-number constant to a base-class
 * helper, and the static s_fields table declares the message type stored under each number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SkillUpResponse : GeneratedMessageLite<SkillUpResponse, SkillUpResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;
        public const int SyncSkillPointFieldNumber = 3;

        /// <summary>
        /// All three fields are single messages, not lists, so each is reached through a Has flag
        /// and a getter rather than by index.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<SyncSkillPoint>(SyncSkillPointFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each nested field has its own Has flag; any one of the three can be present without the
        /// others.
        /// </summary>
        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
        public SyncSkillPoint SyncSkillPoint => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SkillUpResponse, Builder>
        {
            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder right away and stores the result, so later changes
            /// to that builder are not picked up; passing null throws a NullReferenceException
            /// before anything is stored.
            /// </summary>
            public Builder SetOwnedCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(OwnedCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Same two-overload pattern as OwnedCardInfo: the PlayerInfo.Builder form builds
            /// first, then stores under field 2.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
            public SyncSkillPoint SyncSkillPoint { get => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber); set => FieldSet(SyncSkillPointFieldNumber, value); }
            public Builder SetSyncSkillPoint(SyncSkillPoint value) => FieldSet(SyncSkillPointFieldNumber, value);
            public Builder SetSyncSkillPoint(SyncSkillPoint.Builder builderForValue) => FieldSet(SyncSkillPointFieldNumber, builderForValue.Build());
            /// <summary>
            /// Clearing removes only field 3; the other two nested messages stay as they were.
            /// </summary>
            public Builder ClearSyncSkillPoint() => FieldClear(SyncSkillPointFieldNumber);
        }
    }
}
