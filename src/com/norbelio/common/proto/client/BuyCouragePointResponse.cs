/*
 * Defines a protocol buffer response with two optional nested messages, a SyncCouragePoint and a
 * PlayerInfo, and its builder. The builder takes each value either as a finished message or as a
 * builder, which it builds when called. Every accessor reaches its field through base-class
 * helpers keyed by field numbers 1 and 2.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyCouragePointResponse : GeneratedMessageLite<BuyCouragePointResponse, BuyCouragePointResponse.Builder>
    {
        public const int SyncCouragePointFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;

        /// <summary>
        /// PlayerInfo has number 2 here but number 3 in BuyCountCompetitionResponse. Field numbers
        /// belong to each message and cannot be copied from one message to another.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncCouragePoint>(SyncCouragePointFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSyncCouragePoint => FieldHas(SyncCouragePointFieldNumber);
        public SyncCouragePoint SyncCouragePoint => FieldGet<SyncCouragePoint>(SyncCouragePointFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyCouragePointResponse, Builder>
        {
            public bool HasSyncCouragePoint => FieldHas(SyncCouragePointFieldNumber);
            public SyncCouragePoint SyncCouragePoint { get => FieldGet<SyncCouragePoint>(SyncCouragePointFieldNumber); set => FieldSet(SyncCouragePointFieldNumber, value); }
            public Builder SetSyncCouragePoint(SyncCouragePoint value) => FieldSet(SyncCouragePointFieldNumber, value);
            /// <summary>
            /// Builds the given builder immediately. A null argument throws on that call before
            /// anything is stored.
            /// </summary>
            public Builder SetSyncCouragePoint(SyncCouragePoint.Builder builderForValue) => FieldSet(SyncCouragePointFieldNumber, builderForValue.Build());
            public Builder ClearSyncCouragePoint() => FieldClear(SyncCouragePointFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
