/*
 * Defines the protobuf-lite response to a mop-up request. It holds single SyncHeart,
 * BecomeDailyCount, PlayerInfo and LevelData messages, plus a repeated list of StuffInfo. The
 * message side only reads, with each single field paired with a Has property. The Builder sets
 * single fields from a message or from that message's Builder, and manages the list by index,
 * append, range append and clear. Field numbers here differ from those in LevelEndResponse
 * (PlayerInfo is 4 here rather than 6), so constants from one class must not be used with the
 * other.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelMopUpResponse : GeneratedMessageLite<LevelMopUpResponse, LevelMopUpResponse.Builder>
    {
        public const int SyncHeartFieldNumber = 1;
        public const int BecomeDailyCountFieldNumber = 2;
        public const int OwnedStuffInfoFieldNumber = 3;
        public const int PlayerInfoFieldNumber = 4;
        public const int MapDataFieldNumber = 5;

        /// <summary>
        /// Accessors name fields only by number, so each entry's number and message type must match
        /// what the accessor below reads. StuffInfo at field 3 is the only entry marked Repeated.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.Message<BecomeDailyCount>(BecomeDailyCountFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber).Repeated,
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<LevelData>(MapDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
        /// <summary>
        /// BecomeDailyCount is read with FieldGet&lt;BecomeDailyCount&gt;, which matches the
        /// Message&lt;BecomeDailyCount&gt; entry for field 2.
        /// </summary>
        public BecomeDailyCount BecomeDailyCount => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber);
        /// <summary>
        /// The list sits at field 3 between the single fields. Its place in the class does not
        /// affect how it is encoded; only its field number does.
        /// </summary>
        public IList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasMapData => FieldHas(MapDataFieldNumber);
        public LevelData MapData => FieldGet<LevelData>(MapDataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LevelMopUpResponse, Builder>
        {
            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            /// <summary>
            /// Calls Build on the passed SyncHeart.Builder before storing, so only the built
            /// message reaches FieldSet.
            /// </summary>
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
            public BecomeDailyCount BecomeDailyCount { get => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber); set => FieldSet(BecomeDailyCountFieldNumber, value); }
            public Builder SetBecomeDailyCount(BecomeDailyCount value) => FieldSet(BecomeDailyCountFieldNumber, value);
            public Builder SetBecomeDailyCount(BecomeDailyCount.Builder builderForValue) => FieldSet(BecomeDailyCountFieldNumber, builderForValue.Build());
            public Builder ClearBecomeDailyCount() => FieldClear(BecomeDailyCountFieldNumber);

            /// <summary>
            /// The Builder hands out the StuffInfo list as IPopsicleList, while the built message
            /// exposes it as IList.
            /// </summary>
            public IPopsicleList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
            public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
            public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
            /// <summary>
            /// SetOwnedStuffInfo writes at an index of the existing list; AddOwnedStuffInfo and
            /// AddRangeOwnedStuffInfo are the calls for adding items.
            /// </summary>
            public Builder SetOwnedStuffInfo(int index, StuffInfo value) => FieldSetItem(OwnedStuffInfoFieldNumber, index, value);
            public Builder AddOwnedStuffInfo(StuffInfo value) => FieldAdd(OwnedStuffInfoFieldNumber, value);
            public Builder AddRangeOwnedStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(OwnedStuffInfoFieldNumber, values);
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasMapData => FieldHas(MapDataFieldNumber);
            public LevelData MapData { get => FieldGet<LevelData>(MapDataFieldNumber); set => FieldSet(MapDataFieldNumber, value); }
            public Builder SetMapData(LevelData value) => FieldSet(MapDataFieldNumber, value);
            public Builder SetMapData(LevelData.Builder builderForValue) => FieldSet(MapDataFieldNumber, builderForValue.Build());
            /// <summary>
            /// ClearMapData passes only field 5 to FieldClear, so this call leaves the list and the
            /// other single messages untouched.
            /// </summary>
            public Builder ClearMapData() => FieldClear(MapDataFieldNumber);
        }
    }
}
