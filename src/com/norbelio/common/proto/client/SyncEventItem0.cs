/*
 * Defines a lite protobuf message for one entry of SyncEventItem.ItemsList, with its Builder. An
 * entry holds an id, three CommonItem lists, a VipLimit, two int32 buy fields and an IsBuy flag.
 * Every accessor passes a FieldNumber constant to the base-class helpers, so the numbers alone
 * bind properties to wire tags. Numbers 1, 6, 7, 10, 11 and 17 have the same names and types as in
 * SyncEventContinueDay0. Numbers 12 and 16 belong to this message.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncEventItem0 : GeneratedMessageLite<SyncEventItem0, SyncEventItem0.Builder>
    {
        /// <summary>
        /// These numbers are the protobuf wire tags, so renumbering a field breaks decoding against
        /// peers that still use the old tag.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int GetRewardFieldNumber = 6;
        public const int CostRewardFieldNumber = 7;
        public const int OriginalRewardFieldNumber = 10;
        public const int VipLimitFieldNumber = 11;
        /// <summary>
        /// BuyTime (12) and UserBuyTime (16) are this message's own scalars. SyncEventContinueDay0
        /// also uses 16 for an int32 (CurrBuyCount), so bytes of one type decoded as the other
        /// would place that value into the other field without error.
        /// </summary>
        public const int BuyTimeFieldNumber = 12;
        public const int UserBuyTimeFieldNumber = 16;
        public const int IsBuyFieldNumber = 17;

        /// <summary>
        /// Layout table pairing each number with its wire type. The three CommonItem entries are
        /// .Repeated and so get list accessors instead of a Has check. Being static readonly, the
        /// table is shared by every instance.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Message<CommonItem>(GetRewardFieldNumber).Repeated,
            ProtoField.Message<CommonItem>(CostRewardFieldNumber).Repeated,
            ProtoField.Message<CommonItem>(OriginalRewardFieldNumber).Repeated,
            ProtoField.Int32(VipLimitFieldNumber),
            ProtoField.Int32(BuyTimeFieldNumber),
            ProtoField.Int32(UserBuyTimeFieldNumber),
            ProtoField.Bool(IsBuyFieldNumber));

        /// <summary>
        /// Returns the shared static table, so no per-instance layout is built.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Presence is read through FieldHas, separately from the value, so HasId is how a caller
        /// tells whether an id was set.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        /// <summary>
        /// Each CommonItem list has a List, a Count and an indexed getter, all bound to the same
        /// field number. For example, GetRewardList, GetRewardCount and GetGetReward all read field
        /// 6.
        /// </summary>
        public IList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
        public int GetRewardCount => FieldCount(GetRewardFieldNumber);
        public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
        public IList<CommonItem> CostRewardList => FieldList<CommonItem>(CostRewardFieldNumber);
        public int CostRewardCount => FieldCount(CostRewardFieldNumber);
        public CommonItem GetCostReward(int index) => FieldItem<CommonItem>(CostRewardFieldNumber, index);
        public IList<CommonItem> OriginalRewardList => FieldList<CommonItem>(OriginalRewardFieldNumber);
        public int OriginalRewardCount => FieldCount(OriginalRewardFieldNumber);
        public CommonItem GetOriginalReward(int index) => FieldItem<CommonItem>(OriginalRewardFieldNumber, index);
        /// <summary>
        /// VipLimit, BuyTime and UserBuyTime are int32 and limited to the signed 32-bit range.
        /// </summary>
        public bool HasVipLimit => FieldHas(VipLimitFieldNumber);
        public int VipLimit => FieldGet<int>(VipLimitFieldNumber);
        public bool HasBuyTime => FieldHas(BuyTimeFieldNumber);
        public int BuyTime => FieldGet<int>(BuyTimeFieldNumber);
        public bool HasUserBuyTime => FieldHas(UserBuyTimeFieldNumber);
        public int UserBuyTime => FieldGet<int>(UserBuyTimeFieldNumber);
        /// <summary>
        /// IsBuy is the only bool in this message.
        /// </summary>
        public bool HasIsBuy => FieldHas(IsBuyFieldNumber);
        public bool IsBuy => FieldGet<bool>(IsBuyFieldNumber);

        /// <summary>
        /// Mutable counterpart of SyncEventItem0. Scalars get a Has check, a property and chaining
        /// SetX and ClearX methods. Lists get indexed SetX, AddX, AddRangeX and ClearX, each
        /// passing the field number to the base-class helpers.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncEventItem0, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            /// <summary>
            /// The property setter and SetId make the same FieldSet call. Only SetId returns the
            /// Builder for chaining.
            /// </summary>
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            /// <summary>
            /// Builder lists are exposed as IPopsicleList, while the message uses IList.
            /// </summary>
            public IPopsicleList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
            public int GetRewardCount => FieldCount(GetRewardFieldNumber);
            public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
            /// <summary>
            /// SetGetReward writes at a given index. AddGetReward and AddRangeGetReward grow the
            /// list through FieldAdd and FieldAddRange.
            /// </summary>
            public Builder SetGetReward(int index, CommonItem value) => FieldSetItem(GetRewardFieldNumber, index, value);
            public Builder AddGetReward(CommonItem value) => FieldAdd(GetRewardFieldNumber, value);
            public Builder AddRangeGetReward(IEnumerable<CommonItem> values) => FieldAddRange(GetRewardFieldNumber, values);
            public Builder ClearGetReward() => FieldClear(GetRewardFieldNumber);

            /// <summary>
            /// Same list operations as GetReward, bound to field 7.
            /// </summary>
            public IPopsicleList<CommonItem> CostRewardList => FieldList<CommonItem>(CostRewardFieldNumber);
            public int CostRewardCount => FieldCount(CostRewardFieldNumber);
            public CommonItem GetCostReward(int index) => FieldItem<CommonItem>(CostRewardFieldNumber, index);
            public Builder SetCostReward(int index, CommonItem value) => FieldSetItem(CostRewardFieldNumber, index, value);
            public Builder AddCostReward(CommonItem value) => FieldAdd(CostRewardFieldNumber, value);
            public Builder AddRangeCostReward(IEnumerable<CommonItem> values) => FieldAddRange(CostRewardFieldNumber, values);
            public Builder ClearCostReward() => FieldClear(CostRewardFieldNumber);

            /// <summary>
            /// Same list operations as GetReward, bound to field 10.
            /// </summary>
            public IPopsicleList<CommonItem> OriginalRewardList => FieldList<CommonItem>(OriginalRewardFieldNumber);
            public int OriginalRewardCount => FieldCount(OriginalRewardFieldNumber);
            public CommonItem GetOriginalReward(int index) => FieldItem<CommonItem>(OriginalRewardFieldNumber, index);
            public Builder SetOriginalReward(int index, CommonItem value) => FieldSetItem(OriginalRewardFieldNumber, index, value);
            public Builder AddOriginalReward(CommonItem value) => FieldAdd(OriginalRewardFieldNumber, value);
            public Builder AddRangeOriginalReward(IEnumerable<CommonItem> values) => FieldAddRange(OriginalRewardFieldNumber, values);
            public Builder ClearOriginalReward() => FieldClear(OriginalRewardFieldNumber);

            public bool HasVipLimit => FieldHas(VipLimitFieldNumber);
            public int VipLimit { get => FieldGet<int>(VipLimitFieldNumber); set => FieldSet(VipLimitFieldNumber, value); }
            public Builder SetVipLimit(int value) => FieldSet(VipLimitFieldNumber, value);
            public Builder ClearVipLimit() => FieldClear(VipLimitFieldNumber);

            /// <summary>
            /// BuyTime and UserBuyTime are set independently. The builder does not relate either
            /// one to IsBuy or to the other.
            /// </summary>
            public bool HasBuyTime => FieldHas(BuyTimeFieldNumber);
            public int BuyTime { get => FieldGet<int>(BuyTimeFieldNumber); set => FieldSet(BuyTimeFieldNumber, value); }
            public Builder SetBuyTime(int value) => FieldSet(BuyTimeFieldNumber, value);
            public Builder ClearBuyTime() => FieldClear(BuyTimeFieldNumber);

            public bool HasUserBuyTime => FieldHas(UserBuyTimeFieldNumber);
            public int UserBuyTime { get => FieldGet<int>(UserBuyTimeFieldNumber); set => FieldSet(UserBuyTimeFieldNumber, value); }
            public Builder SetUserBuyTime(int value) => FieldSet(UserBuyTimeFieldNumber, value);
            public Builder ClearUserBuyTime() => FieldClear(UserBuyTimeFieldNumber);

            public bool HasIsBuy => FieldHas(IsBuyFieldNumber);
            /// <summary>
            /// ClearIsBuy goes through FieldClear instead of writing false, so clearing stays
            /// separate from setting a value.
            /// </summary>
            public bool IsBuy { get => FieldGet<bool>(IsBuyFieldNumber); set => FieldSet(IsBuyFieldNumber, value); }
            public Builder SetIsBuy(bool value) => FieldSet(IsBuyFieldNumber, value);
            public Builder ClearIsBuy() => FieldClear(IsBuyFieldNumber);
        }
    }
}
