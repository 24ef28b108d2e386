/*
 * Holds a set of state values: a repeated list of int32 amounts, an optional GodRoadItem in
 * GodItem, the int32 counters RemainResetCount and CurrentItem, a repeated list of OwnedCardInfo
 * cards, and a bool GetReward. Single fields pair a Has check with a getter. The two repeated
 * fields instead expose a list, a count and an indexed read. The nested Builder mirrors this, with
 * set, clear and chaining methods for single fields and add, add-range, indexed set and clear for
 * lists. GodRoadEndResponse also carries this type as its Data field.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class GodRoadResponse : GeneratedMessageLite<GodRoadResponse, GodRoadResponse.Builder>
    {
        public const int RewardGoldNumsFieldNumber = 1;
        public const int GodItemFieldNumber = 2;
        public const int RemainResetCountFieldNumber = 3;
        public const int PlayerCardsFieldNumber = 4;
        public const int CurrentItemFieldNumber = 5;
        public const int GetRewardFieldNumber = 6;

        /// <summary>
        /// Two fields are Repeated: RewardGoldNums (field 1, int32) and PlayerCards (field 4,
        /// messages). The other four are single optional values.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RewardGoldNumsFieldNumber).Repeated,
            ProtoField.Message<GodRoadItem>(GodItemFieldNumber),
            ProtoField.Int32(RemainResetCountFieldNumber),
            ProtoField.Message<OwnedCardInfo>(PlayerCardsFieldNumber).Repeated,
            ProtoField.Int32(CurrentItemFieldNumber),
            ProtoField.Bool(GetRewardFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Returns the whole amounts list. RewardGoldNumsCount and GetRewardGoldNums(index) read
        /// the same field 1, so with four amounts the indices run from 0 to 3.
        /// </summary>
        public IList<int> RewardGoldNumsList => FieldList<int>(RewardGoldNumsFieldNumber);
        public int RewardGoldNumsCount => FieldCount(RewardGoldNumsFieldNumber);
        public int GetRewardGoldNums(int index) => FieldItem<int>(RewardGoldNumsFieldNumber, index);
        public bool HasGodItem => FieldHas(GodItemFieldNumber);
        public GodRoadItem GodItem => FieldGet<GodRoadItem>(GodItemFieldNumber);
        public bool HasRemainResetCount => FieldHas(RemainResetCountFieldNumber);
        /// <summary>
        /// RemainResetCount is a plain int32, and nothing in this type stops it from going below
        /// zero.
        /// </summary>
        public int RemainResetCount => FieldGet<int>(RemainResetCountFieldNumber);
        public IList<OwnedCardInfo> PlayerCardsList => FieldList<OwnedCardInfo>(PlayerCardsFieldNumber);
        public int PlayerCardsCount => FieldCount(PlayerCardsFieldNumber);
        public OwnedCardInfo GetPlayerCards(int index) => FieldItem<OwnedCardInfo>(PlayerCardsFieldNumber, index);
        public bool HasCurrentItem => FieldHas(CurrentItemFieldNumber);
        /// <summary>
        /// CurrentItem is stored on its own, and nothing here checks it against the length of
        /// either list in this message.
        /// </summary>
        public int CurrentItem => FieldGet<int>(CurrentItemFieldNumber);
        public bool HasGetReward => FieldHas(GetRewardFieldNumber);
        /// <summary>
        /// GetReward is a bool property that reads field 6. It is not a method despite the Get
        /// prefix, and it is unrelated to GetRewardGoldNums(index).
        /// </summary>
        public bool GetReward => FieldGet<bool>(GetRewardFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GodRoadResponse, Builder>
        {
            public IPopsicleList<int> RewardGoldNumsList => FieldList<int>(RewardGoldNumsFieldNumber);
            public int RewardGoldNumsCount => FieldCount(RewardGoldNumsFieldNumber);
            public int GetRewardGoldNums(int index) => FieldItem<int>(RewardGoldNumsFieldNumber, index);
            /// <summary>
            /// Overwrites the amount at a zero-based position already in the list, so index must be
            /// below RewardGoldNumsCount. AddRewardGoldNums is the call that appends.
            /// </summary>
            public Builder SetRewardGoldNums(int index, int value) => FieldSetItem(RewardGoldNumsFieldNumber, index, value);
            public Builder AddRewardGoldNums(int value) => FieldAdd(RewardGoldNumsFieldNumber, value);
            public Builder AddRangeRewardGoldNums(IEnumerable<int> values) => FieldAddRange(RewardGoldNumsFieldNumber, values);
            public Builder ClearRewardGoldNums() => FieldClear(RewardGoldNumsFieldNumber);

            public bool HasGodItem => FieldHas(GodItemFieldNumber);
            public GodRoadItem GodItem { get => FieldGet<GodRoadItem>(GodItemFieldNumber); set => FieldSet(GodItemFieldNumber, value); }
            public Builder SetGodItem(GodRoadItem value) => FieldSet(GodItemFieldNumber, value);
            /// <summary>
            /// Stores the GodRoadItem that builderForValue.Build() returns at this call into field
            /// 2.
            /// </summary>
            public Builder SetGodItem(GodRoadItem.Builder builderForValue) => FieldSet(GodItemFieldNumber, builderForValue.Build());
            public Builder ClearGodItem() => FieldClear(GodItemFieldNumber);

            public bool HasRemainResetCount => FieldHas(RemainResetCountFieldNumber);
            public int RemainResetCount { get => FieldGet<int>(RemainResetCountFieldNumber); set => FieldSet(RemainResetCountFieldNumber, value); }
            public Builder SetRemainResetCount(int value) => FieldSet(RemainResetCountFieldNumber, value);
            public Builder ClearRemainResetCount() => FieldClear(RemainResetCountFieldNumber);

            public IPopsicleList<OwnedCardInfo> PlayerCardsList => FieldList<OwnedCardInfo>(PlayerCardsFieldNumber);
            public int PlayerCardsCount => FieldCount(PlayerCardsFieldNumber);
            public OwnedCardInfo GetPlayerCards(int index) => FieldItem<OwnedCardInfo>(PlayerCardsFieldNumber, index);
            /// <summary>
            /// Replaces a card at an existing zero-based index. With two cards, index 1 replaces
            /// the second, and index 2 is past the end.
            /// </summary>
            public Builder SetPlayerCards(int index, OwnedCardInfo value) => FieldSetItem(PlayerCardsFieldNumber, index, value);
            public Builder AddPlayerCards(OwnedCardInfo value) => FieldAdd(PlayerCardsFieldNumber, value);
            public Builder AddRangePlayerCards(IEnumerable<OwnedCardInfo> values) => FieldAddRange(PlayerCardsFieldNumber, values);
            public Builder ClearPlayerCards() => FieldClear(PlayerCardsFieldNumber);

            public bool HasCurrentItem => FieldHas(CurrentItemFieldNumber);
            public int CurrentItem { get => FieldGet<int>(CurrentItemFieldNumber); set => FieldSet(CurrentItemFieldNumber, value); }
            public Builder SetCurrentItem(int value) => FieldSet(CurrentItemFieldNumber, value);
            public Builder ClearCurrentItem() => FieldClear(CurrentItemFieldNumber);

            public bool HasGetReward => FieldHas(GetRewardFieldNumber);
            public bool GetReward { get => FieldGet<bool>(GetRewardFieldNumber); set => FieldSet(GetRewardFieldNumber, value); }
            public Builder SetGetReward(bool value) => FieldSet(GetRewardFieldNumber, value);
            public Builder ClearGetReward() => FieldClear(GetRewardFieldNumber);
        }
    }
}
