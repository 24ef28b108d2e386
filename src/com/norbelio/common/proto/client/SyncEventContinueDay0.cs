/*
 * Defines a lite protobuf message that holds one entry: an id, three lists of CommonItem values
 * and several int32 and bool scalars, with a nested Builder that assembles it. Every accessor
 * passes a FieldNumber constant to the base-class helpers FieldHas, FieldGet, FieldList,
 * FieldCount and FieldItem, so each constant is the only link between a property and its wire tag.
 * The message side only reads. The Builder adds setters, clearers and list mutators that return
 * the Builder. Numbers 1, 6, 7, 10, 11 and 17 match SyncEventItem0 with the same types, while 14,
 * 15, 16 and 18 belong to this message alone.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncEventContinueDay0 : GeneratedMessageLite<SyncEventContinueDay0, SyncEventContinueDay0.Builder>
    {
        /// <summary>
        /// These numbers are the protobuf wire tags, so changing one breaks decoding against any
        /// peer that still uses the old number. The numbering has gaps (2 to 5, 8, 9, 12, 13) that
        /// no field here uses.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int GetRewardFieldNumber = 6;
        public const int CostRewardFieldNumber = 7;
        public const int OriginalRewardFieldNumber = 10;
        public const int VipLimitFieldNumber = 11;
        public const int DayIndexFieldNumber = 14;
        public const int MaxBuyCountFieldNumber = 15;
        public const int CurrBuyCountFieldNumber = 16;
        public const int IsBuyFieldNumber = 17;
        public const int TodayPurchaseValueFieldNumber = 18;

        /// <summary>
        /// Layout table that pairs each field number with its wire type. The three CommonItem
        /// entries are marked .Repeated, which is why they get List, Count and indexed getters
        /// instead of a Has check and a single value. Because the table is static readonly, every
        /// instance of the message shares this one table.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Message<CommonItem>(GetRewardFieldNumber).Repeated,
            ProtoField.Message<CommonItem>(CostRewardFieldNumber).Repeated,
            ProtoField.Message<CommonItem>(OriginalRewardFieldNumber).Repeated,
            ProtoField.Int32(VipLimitFieldNumber),
            ProtoField.Int32(DayIndexFieldNumber),
            ProtoField.Int32(MaxBuyCountFieldNumber),
            ProtoField.Int32(CurrBuyCountFieldNumber),
            ProtoField.Bool(IsBuyFieldNumber),
            ProtoField.Int32(TodayPurchaseValueFieldNumber));

        /// <summary>
        /// Returns the shared static table, so no per-instance layout is built.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each scalar's presence is read through FieldHas, separately from its value, so the
        /// paired HasX property is how a caller tells whether the field was set at all.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        /// <summary>
        /// Each repeated field has three accessors: the whole list, its count and one element by
        /// index. GetGetReward is the indexed getter for the field named GetReward; the doubled
        /// word is the Get prefix placed in front of that name.
        /// </summary>
        public IList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
        public int GetRewardCount => FieldCount(GetRewardFieldNumber);
        public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
        /// <summary>
        /// CostReward and OriginalReward have the same three-accessor shape as GetReward, bound to
        /// numbers 7 and 10.
        /// </summary>
        public IList<CommonItem> CostRewardList => FieldList<CommonItem>(CostRewardFieldNumber);
        public int CostRewardCount => FieldCount(CostRewardFieldNumber);
        public CommonItem GetCostReward(int index) => FieldItem<CommonItem>(CostRewardFieldNumber, index);
        public IList<CommonItem> OriginalRewardList => FieldList<CommonItem>(OriginalRewardFieldNumber);
        public int OriginalRewardCount => FieldCount(OriginalRewardFieldNumber);
        public CommonItem GetOriginalReward(int index) => FieldItem<CommonItem>(OriginalRewardFieldNumber, index);
        /// <summary>
        /// VipLimit, DayIndex, MaxBuyCount, CurrBuyCount and TodayPurchaseValue are int32, which
        /// limits each to the signed 32-bit range. IsBuy is the only bool.
        /// </summary>
        public bool HasVipLimit => FieldHas(VipLimitFieldNumber);
        public int VipLimit => FieldGet<int>(VipLimitFieldNumber);
        public bool HasDayIndex => FieldHas(DayIndexFieldNumber);
        public int DayIndex => FieldGet<int>(DayIndexFieldNumber);
        public bool HasMaxBuyCount => FieldHas(MaxBuyCountFieldNumber);
        public int MaxBuyCount => FieldGet<int>(MaxBuyCountFieldNumber);
        public bool HasCurrBuyCount => FieldHas(CurrBuyCountFieldNumber);
        public int CurrBuyCount => FieldGet<int>(CurrBuyCountFieldNumber);
        public bool HasIsBuy => FieldHas(IsBuyFieldNumber);
        public bool IsBuy => FieldGet<bool>(IsBuyFieldNumber);
        public bool HasTodayPurchaseValue => FieldHas(TodayPurchaseValueFieldNumber);
        public int TodayPurchaseValue => FieldGet<int>(TodayPurchaseValueFieldNumber);

        /// <summary>
        /// Mutable counterpart of the message. Each scalar gets a Has check, a get/set property and
        /// SetX and ClearX methods. Each list gets its accessors plus an indexed SetX, AddX,
        /// AddRangeX and ClearX. All of them pass the field number to the base-class helpers.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncEventContinueDay0, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            /// <summary>
            /// The property setter and SetId make the same FieldSet call. The setter discards the
            /// returned Builder, while SetId returns it so calls can be chained.
            /// </summary>
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            /// <summary>
            /// ClearId goes through FieldClear instead of writing a value, so clearing stays a
            /// separate operation from setting 0.
            /// </summary>
            public Builder ClearId() => FieldClear(IdFieldNumber);

            /// <summary>
            /// The builder exposes repeated fields as IPopsicleList, while the finished message
            /// exposes the same fields as IList.
            /// </summary>
            public IPopsicleList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
            public int GetRewardCount => FieldCount(GetRewardFieldNumber);
            public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
            /// <summary>
            /// SetGetReward writes at a given index through FieldSetItem. AddGetReward and
            /// AddRangeGetReward grow the list through FieldAdd and FieldAddRange.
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

            /// <summary>
            /// The scalar groups from here down all follow the Id pattern: Has check, property,
            /// chaining setter and FieldClear-based clear.
            /// </summary>
            public bool HasVipLimit => FieldHas(VipLimitFieldNumber);
            public int VipLimit { get => FieldGet<int>(VipLimitFieldNumber); set => FieldSet(VipLimitFieldNumber, value); }
            public Builder SetVipLimit(int value) => FieldSet(VipLimitFieldNumber, value);
            public Builder ClearVipLimit() => FieldClear(VipLimitFieldNumber);

            public bool HasDayIndex => FieldHas(DayIndexFieldNumber);
            public int DayIndex { get => FieldGet<int>(DayIndexFieldNumber); set => FieldSet(DayIndexFieldNumber, value); }
            public Builder SetDayIndex(int value) => FieldSet(DayIndexFieldNumber, value);
            public Builder ClearDayIndex() => FieldClear(DayIndexFieldNumber);

            /// <summary>
            /// MaxBuyCount and CurrBuyCount are independent fields, and nothing in this builder
            /// ties one to the other. Any bound between them, such as CurrBuyCount not exceeding
            /// MaxBuyCount, has to be kept by the caller.
            /// </summary>
            public bool HasMaxBuyCount => FieldHas(MaxBuyCountFieldNumber);
            public int MaxBuyCount { get => FieldGet<int>(MaxBuyCountFieldNumber); set => FieldSet(MaxBuyCountFieldNumber, value); }
            public Builder SetMaxBuyCount(int value) => FieldSet(MaxBuyCountFieldNumber, value);
            public Builder ClearMaxBuyCount() => FieldClear(MaxBuyCountFieldNumber);

            public bool HasCurrBuyCount => FieldHas(CurrBuyCountFieldNumber);
            public int CurrBuyCount { get => FieldGet<int>(CurrBuyCountFieldNumber); set => FieldSet(CurrBuyCountFieldNumber, value); }
            public Builder SetCurrBuyCount(int value) => FieldSet(CurrBuyCountFieldNumber, value);
            public Builder ClearCurrBuyCount() => FieldClear(CurrBuyCountFieldNumber);

            public bool HasIsBuy => FieldHas(IsBuyFieldNumber);
            /// <summary>
            /// IsBuy is stored as a protobuf bool through the same FieldSet path as the int32
            /// fields.
            /// </summary>
            public bool IsBuy { get => FieldGet<bool>(IsBuyFieldNumber); set => FieldSet(IsBuyFieldNumber, value); }
            public Builder SetIsBuy(bool value) => FieldSet(IsBuyFieldNumber, value);
            public Builder ClearIsBuy() => FieldClear(IsBuyFieldNumber);

            public bool HasTodayPurchaseValue => FieldHas(TodayPurchaseValueFieldNumber);
            /// <summary>
            /// TodayPurchaseValue uses 18, the highest field number in this message.
            /// </summary>
            public int TodayPurchaseValue { get => FieldGet<int>(TodayPurchaseValueFieldNumber); set => FieldSet(TodayPurchaseValueFieldNumber, value); }
            public Builder SetTodayPurchaseValue(int value) => FieldSet(TodayPurchaseValueFieldNumber, value);
            public Builder ClearTodayPurchaseValue() => FieldClear(TodayPurchaseValueFieldNumber);
        }
    }
}
