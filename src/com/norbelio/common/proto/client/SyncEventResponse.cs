/*
 * Defines the lite protobuf message that groups event data, together with its Builder. It holds
 * three SyncEventContinueDay values, one SyncWeekContinuePurchase and three repeated lists of
 * SyncEventItem. Reads pass a FieldNumber constant to the base-class helpers. The Builder adds
 * setters, clearers and list mutators, and each single message field also accepts a builder that
 * is built on the spot. Each SyncEventItem nests SyncEventItem0 entries, which hold CommonItem
 * lists, so this message is the root of that tree.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncEventResponse : GeneratedMessageLite<SyncEventResponse, SyncEventResponse.Builder>
    {
        /// <summary>
        /// Numbers 1 to 3 all carry a SyncEventContinueDay, and only the number tells DayPurchase,
        /// DayDiscount and PurchaseGetHero apart. Swapping two of these constants would silently
        /// swap their contents on the wire.
        /// </summary>
        public const int DayPurchaseFieldNumber = 1;
        public const int DayDiscountFieldNumber = 2;
        public const int PurchaseGetHeroFieldNumber = 3;
        public const int WeekContinuePurchaseFieldNumber = 4;
        public const int TimeDiscountFieldNumber = 5;
        public const int ItemExchangeFieldNumber = 6;
        public const int AdsFieldNumber = 7;

        /// <summary>
        /// The first four entries are single message fields with presence. The last three are
        /// .Repeated and so get List, Count and indexed getters instead.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncEventContinueDay>(DayPurchaseFieldNumber),
            ProtoField.Message<SyncEventContinueDay>(DayDiscountFieldNumber),
            ProtoField.Message<SyncEventContinueDay>(PurchaseGetHeroFieldNumber),
            ProtoField.Message<SyncWeekContinuePurchase>(WeekContinuePurchaseFieldNumber),
            ProtoField.Message<SyncEventItem>(TimeDiscountFieldNumber).Repeated,
            ProtoField.Message<SyncEventItem>(ItemExchangeFieldNumber).Repeated,
            ProtoField.Message<SyncEventItem>(AdsFieldNumber).Repeated);

        /// <summary>
        /// Returns the shared static table, so no per-instance layout is built.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Single message fields are read with FieldGet, and the paired HasX reports whether the
        /// field was set.
        /// </summary>
        public bool HasDayPurchase => FieldHas(DayPurchaseFieldNumber);
        public SyncEventContinueDay DayPurchase => FieldGet<SyncEventContinueDay>(DayPurchaseFieldNumber);
        public bool HasDayDiscount => FieldHas(DayDiscountFieldNumber);
        public SyncEventContinueDay DayDiscount => FieldGet<SyncEventContinueDay>(DayDiscountFieldNumber);
        public bool HasPurchaseGetHero => FieldHas(PurchaseGetHeroFieldNumber);
        public SyncEventContinueDay PurchaseGetHero => FieldGet<SyncEventContinueDay>(PurchaseGetHeroFieldNumber);
        public bool HasWeekContinuePurchase => FieldHas(WeekContinuePurchaseFieldNumber);
        public SyncWeekContinuePurchase WeekContinuePurchase => FieldGet<SyncWeekContinuePurchase>(WeekContinuePurchaseFieldNumber);
        /// <summary>
        /// TimeDiscount, ItemExchange and Ads are three separate lists of the same SyncEventItem
        /// type at numbers 5, 6 and 7. Only the field number keeps them apart.
        /// </summary>
        public IList<SyncEventItem> TimeDiscountList => FieldList<SyncEventItem>(TimeDiscountFieldNumber);
        public int TimeDiscountCount => FieldCount(TimeDiscountFieldNumber);
        public SyncEventItem GetTimeDiscount(int index) => FieldItem<SyncEventItem>(TimeDiscountFieldNumber, index);
        public IList<SyncEventItem> ItemExchangeList => FieldList<SyncEventItem>(ItemExchangeFieldNumber);
        public int ItemExchangeCount => FieldCount(ItemExchangeFieldNumber);
        public SyncEventItem GetItemExchange(int index) => FieldItem<SyncEventItem>(ItemExchangeFieldNumber, index);
        public IList<SyncEventItem> AdsList => FieldList<SyncEventItem>(AdsFieldNumber);
        public int AdsCount => FieldCount(AdsFieldNumber);
        public SyncEventItem GetAds(int index) => FieldItem<SyncEventItem>(AdsFieldNumber, index);

        /// <summary>
        /// Mutable counterpart of SyncEventResponse. The four message fields get two SetX overloads
        /// each, and the three lists get indexed set, add, add-range and clear.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncEventResponse, Builder>
        {
            public bool HasDayPurchase => FieldHas(DayPurchaseFieldNumber);
            /// <summary>
            /// The property setter makes the same FieldSet call as the first SetDayPurchase
            /// overload but discards the returned Builder.
            /// </summary>
            public SyncEventContinueDay DayPurchase { get => FieldGet<SyncEventContinueDay>(DayPurchaseFieldNumber); set => FieldSet(DayPurchaseFieldNumber, value); }
            public Builder SetDayPurchase(SyncEventContinueDay value) => FieldSet(DayPurchaseFieldNumber, value);
            /// <summary>
            /// This overload calls Build() when it is called and passes that result to FieldSet. A
            /// null builderForValue therefore throws NullReferenceException here, before FieldSet
            /// runs.
            /// </summary>
            public Builder SetDayPurchase(SyncEventContinueDay.Builder builderForValue) => FieldSet(DayPurchaseFieldNumber, builderForValue.Build());
            public Builder ClearDayPurchase() => FieldClear(DayPurchaseFieldNumber);

            public bool HasDayDiscount => FieldHas(DayDiscountFieldNumber);
            public SyncEventContinueDay DayDiscount { get => FieldGet<SyncEventContinueDay>(DayDiscountFieldNumber); set => FieldSet(DayDiscountFieldNumber, value); }
            public Builder SetDayDiscount(SyncEventContinueDay value) => FieldSet(DayDiscountFieldNumber, value);
            /// <summary>
            /// Same two setter forms as DayPurchase, bound to field 2.
            /// </summary>
            public Builder SetDayDiscount(SyncEventContinueDay.Builder builderForValue) => FieldSet(DayDiscountFieldNumber, builderForValue.Build());
            public Builder ClearDayDiscount() => FieldClear(DayDiscountFieldNumber);

            public bool HasPurchaseGetHero => FieldHas(PurchaseGetHeroFieldNumber);
            public SyncEventContinueDay PurchaseGetHero { get => FieldGet<SyncEventContinueDay>(PurchaseGetHeroFieldNumber); set => FieldSet(PurchaseGetHeroFieldNumber, value); }
            public Builder SetPurchaseGetHero(SyncEventContinueDay value) => FieldSet(PurchaseGetHeroFieldNumber, value);
            /// <summary>
            /// Same two setter forms as DayPurchase, bound to field 3.
            /// </summary>
            public Builder SetPurchaseGetHero(SyncEventContinueDay.Builder builderForValue) => FieldSet(PurchaseGetHeroFieldNumber, builderForValue.Build());
            public Builder ClearPurchaseGetHero() => FieldClear(PurchaseGetHeroFieldNumber);

            public bool HasWeekContinuePurchase => FieldHas(WeekContinuePurchaseFieldNumber);
            public SyncWeekContinuePurchase WeekContinuePurchase { get => FieldGet<SyncWeekContinuePurchase>(WeekContinuePurchaseFieldNumber); set => FieldSet(WeekContinuePurchaseFieldNumber, value); }
            public Builder SetWeekContinuePurchase(SyncWeekContinuePurchase value) => FieldSet(WeekContinuePurchaseFieldNumber, value);
            /// <summary>
            /// Same builder-accepting form, but typed to SyncWeekContinuePurchase and bound to
            /// field 4.
            /// </summary>
            public Builder SetWeekContinuePurchase(SyncWeekContinuePurchase.Builder builderForValue) => FieldSet(WeekContinuePurchaseFieldNumber, builderForValue.Build());
            public Builder ClearWeekContinuePurchase() => FieldClear(WeekContinuePurchaseFieldNumber);

            /// <summary>
            /// Builder lists are exposed as IPopsicleList, while the message uses IList.
            /// </summary>
            public IPopsicleList<SyncEventItem> TimeDiscountList => FieldList<SyncEventItem>(TimeDiscountFieldNumber);
            public int TimeDiscountCount => FieldCount(TimeDiscountFieldNumber);
            public SyncEventItem GetTimeDiscount(int index) => FieldItem<SyncEventItem>(TimeDiscountFieldNumber, index);
            /// <summary>
            /// SetTimeDiscount writes at a given index through FieldSetItem. AddTimeDiscount and
            /// AddRangeTimeDiscount grow the list through FieldAdd and FieldAddRange.
            /// </summary>
            public Builder SetTimeDiscount(int index, SyncEventItem value) => FieldSetItem(TimeDiscountFieldNumber, index, value);
            public Builder AddTimeDiscount(SyncEventItem value) => FieldAdd(TimeDiscountFieldNumber, value);
            public Builder AddRangeTimeDiscount(IEnumerable<SyncEventItem> values) => FieldAddRange(TimeDiscountFieldNumber, values);
            public Builder ClearTimeDiscount() => FieldClear(TimeDiscountFieldNumber);

            public IPopsicleList<SyncEventItem> ItemExchangeList => FieldList<SyncEventItem>(ItemExchangeFieldNumber);
            public int ItemExchangeCount => FieldCount(ItemExchangeFieldNumber);
            public SyncEventItem GetItemExchange(int index) => FieldItem<SyncEventItem>(ItemExchangeFieldNumber, index);
            /// <summary>
            /// Same list operations as TimeDiscount, bound to field 6.
            /// </summary>
            public Builder SetItemExchange(int index, SyncEventItem value) => FieldSetItem(ItemExchangeFieldNumber, index, value);
            public Builder AddItemExchange(SyncEventItem value) => FieldAdd(ItemExchangeFieldNumber, value);
            public Builder AddRangeItemExchange(IEnumerable<SyncEventItem> values) => FieldAddRange(ItemExchangeFieldNumber, values);
            public Builder ClearItemExchange() => FieldClear(ItemExchangeFieldNumber);

            public IPopsicleList<SyncEventItem> AdsList => FieldList<SyncEventItem>(AdsFieldNumber);
            public int AdsCount => FieldCount(AdsFieldNumber);
            public SyncEventItem GetAds(int index) => FieldItem<SyncEventItem>(AdsFieldNumber, index);
            /// <summary>
            /// Same list operations as TimeDiscount, bound to field 7. ClearAds removes only the
            /// Ads list and leaves the other two lists as they are.
            /// </summary>
            public Builder SetAds(int index, SyncEventItem value) => FieldSetItem(AdsFieldNumber, index, value);
            public Builder AddAds(SyncEventItem value) => FieldAdd(AdsFieldNumber, value);
            public Builder AddRangeAds(IEnumerable<SyncEventItem> values) => FieldAddRange(AdsFieldNumber, values);
            public Builder ClearAds() => FieldClear(AdsFieldNumber);
        }
    }
}
