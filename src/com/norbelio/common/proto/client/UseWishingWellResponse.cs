/*
 * Returns the result of a wishing-well use: an optional PlayerInfo in field 1, plus two repeated
 * lists, StuffInfo entries in field 2 and CommonItem rewards in field 3. The message reads the
 * single field through a Has check and a getter, and each list through list, count and index
 * accessors. The Builder sets PlayerInfo either from a message or from a PlayerInfo.Builder that
 * it builds first. It edits each list by adding one element or a range, replacing at an index, or
 * clearing.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class UseWishingWellResponse : GeneratedMessageLite<UseWishingWellResponse, UseWishingWellResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int StuffInfoFieldNumber = 2;
        public const int RewardFieldNumber = 3;

        /// <summary>
        /// Two of the three entries are Repeated, and PlayerInfo is the only single optional
        /// message.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfoFieldNumber).Repeated,
            ProtoField.Message<CommonItem>(RewardFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        /// <summary>
        /// StuffInfo is a list here, unlike the single OwnedStuffInfo in the consume-item response,
        /// so a reader iterates StuffInfoList or walks the indexes below StuffInfoCount.
        /// </summary>
        public IList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
        public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
        public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
        /// <summary>
        /// Rewards are CommonItem messages, and a RewardCount of zero means no reward entries were
        /// sent.
        /// </summary>
        public IList<CommonItem> RewardList => FieldList<CommonItem>(RewardFieldNumber);
        public int RewardCount => FieldCount(RewardFieldNumber);
        public CommonItem GetReward(int index) => FieldItem<CommonItem>(RewardFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<UseWishingWellResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the supplied builder and stores the result under field 1.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public IPopsicleList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
            public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
            public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
            /// <summary>
            /// Replaces the element at an index the list already has; adding a new element goes
            /// through AddStuffInfo.
            /// </summary>
            public Builder SetStuffInfo(int index, StuffInfo value) => FieldSetItem(StuffInfoFieldNumber, index, value);
            public Builder AddStuffInfo(StuffInfo value) => FieldAdd(StuffInfoFieldNumber, value);
            public Builder AddRangeStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfoFieldNumber, values);
            public Builder ClearStuffInfo() => FieldClear(StuffInfoFieldNumber);

            public IPopsicleList<CommonItem> RewardList => FieldList<CommonItem>(RewardFieldNumber);
            public int RewardCount => FieldCount(RewardFieldNumber);
            public CommonItem GetReward(int index) => FieldItem<CommonItem>(RewardFieldNumber, index);
            public Builder SetReward(int index, CommonItem value) => FieldSetItem(RewardFieldNumber, index, value);
            public Builder AddReward(CommonItem value) => FieldAdd(RewardFieldNumber, value);
            public Builder AddRangeReward(IEnumerable<CommonItem> values) => FieldAddRange(RewardFieldNumber, values);
            /// <summary>
            /// Empties the reward list without touching StuffInfo or PlayerInfo.
            /// </summary>
            public Builder ClearReward() => FieldClear(RewardFieldNumber);
        }
    }
}
