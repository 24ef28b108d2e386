/*
 * Defines a reply message with five fields: three nested messages, one repeated list of StuffInfo
 * and an ActivityErrorCode result. The message reads its fields by number from a shared static
 * table. Its Builder sets single fields either directly or from another message's Builder, which
 * it builds first, and edits the list by index, append, append-range or clear. The message exposes
 * the list as an IList, while the Builder exposes an IPopsicleList.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ActivityGetRewardResponse : GeneratedMessageLite<ActivityGetRewardResponse, ActivityGetRewardResponse.Builder>
    {
        public const int SyncHeartFieldNumber = 1;
        public const int StuffInfosFieldNumber = 2;
        public const int ResultFieldNumber = 3;
        public const int PlayerInfoFieldNumber = 4;
        public const int ActivityStateFieldNumber = 5;

        /// <summary>
        /// Field 2 is the only repeated entry, which is why it gets list, count and indexed
        /// accessors instead of a Has check.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfosFieldNumber).Repeated,
            ProtoField.Enum<ActivityErrorCode>(ResultFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<ActivityState>(ActivityStateFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public IList<StuffInfo> StuffInfosList => FieldList<StuffInfo>(StuffInfosFieldNumber);
        public int StuffInfosCount => FieldCount(StuffInfosFieldNumber);
        public StuffInfo GetStuffInfos(int index) => FieldItem<StuffInfo>(StuffInfosFieldNumber, index);
        public bool HasResult => FieldHas(ResultFieldNumber);
        /// <summary>
        /// ActivityErrorCode gives the values 1 and 3 two names each, so code that tests either
        /// name of a pair sees the same value here.
        /// </summary>
        public ActivityErrorCode Result => FieldGet<ActivityErrorCode>(ResultFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasActivityState => FieldHas(ActivityStateFieldNumber);
        public ActivityState ActivityState => FieldGet<ActivityState>(ActivityStateFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ActivityGetRewardResponse, Builder>
        {
            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            /// <summary>
            /// Calls Build on the given Builder at this moment and stores the built SyncHeart in
            /// field 1.
            /// </summary>
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            /// <summary>
            /// The Builder's editable view of field 2 is an IPopsicleList, where the message offers
            /// an IList.
            /// </summary>
            public IPopsicleList<StuffInfo> StuffInfosList => FieldList<StuffInfo>(StuffInfosFieldNumber);
            public int StuffInfosCount => FieldCount(StuffInfosFieldNumber);
            public StuffInfo GetStuffInfos(int index) => FieldItem<StuffInfo>(StuffInfosFieldNumber, index);
            /// <summary>
            /// Replaces the item at an existing position, whereas AddStuffInfos appends one item
            /// and AddRangeStuffInfos adds every value from the sequence.
            /// </summary>
            public Builder SetStuffInfos(int index, StuffInfo value) => FieldSetItem(StuffInfosFieldNumber, index, value);
            public Builder AddStuffInfos(StuffInfo value) => FieldAdd(StuffInfosFieldNumber, value);
            public Builder AddRangeStuffInfos(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfosFieldNumber, values);
            /// <summary>
            /// Empties the whole list in field 2, unlike the single-field clear methods, which each
            /// unset one value.
            /// </summary>
            public Builder ClearStuffInfos() => FieldClear(StuffInfosFieldNumber);

            public bool HasResult => FieldHas(ResultFieldNumber);
            public ActivityErrorCode Result { get => FieldGet<ActivityErrorCode>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            /// <summary>
            /// Accepts any ActivityErrorCode value; both alias names in a pair store the same
            /// underlying number.
            /// </summary>
            public Builder SetResult(ActivityErrorCode value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasActivityState => FieldHas(ActivityStateFieldNumber);
            public ActivityState ActivityState { get => FieldGet<ActivityState>(ActivityStateFieldNumber); set => FieldSet(ActivityStateFieldNumber, value); }
            public Builder SetActivityState(ActivityState value) => FieldSet(ActivityStateFieldNumber, value);
            /// <summary>
            /// Like the other Builder overloads, this one builds the given ActivityState Builder
            /// first and stores the result in field 5.
            /// </summary>
            public Builder SetActivityState(ActivityState.Builder builderForValue) => FieldSet(ActivityStateFieldNumber, builderForValue.Build());
            public Builder ClearActivityState() => FieldClear(ActivityStateFieldNumber);
        }
    }
}
