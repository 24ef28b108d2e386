/*
 * Defines a message with eleven fields: five strings (caption, title, content and two resource
 * names), an EventType enum, two integer times, a repeated list of SyncEventContinueDay0 items, a
 * nested PurchaseOneTime message and an integer item id. Field numbers are sparse: 2 to 5, then 8
 * and 9, then 14 to 18. The message side reads fields with presence checks and indexed list
 * access. The Builder writes them, offering a builder-taking overload only for PurchaseOneTime.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncEventContinueDay : GeneratedMessageLite<SyncEventContinueDay, SyncEventContinueDay.Builder>
    {
        /// <summary>
        /// Numbers 1, 6, 7 and 10 to 13 have no entry in this class. The gaps must stay, because
        /// each remaining number has to match the peer's tag. A new field must also not take a
        /// number the peer already uses for something else.
        /// </summary>
        public const int CaptionFieldNumber = 2;
        public const int TitleFieldNumber = 3;
        public const int ContentFieldNumber = 4;
        public const int SubTypeFieldNumber = 5;
        public const int StartTimeFieldNumber = 8;
        public const int EndTimeFieldNumber = 9;
        public const int CaptionResourceFieldNumber = 14;
        public const int BackgroundResourceFieldNumber = 15;
        public const int ItemsFieldNumber = 16;
        public const int PurchaseOneTimeFieldNumber = 17;
        public const int CurrentOperEventItemIdFieldNumber = 18;

        /// <summary>
        /// SubType is declared with ProtoField.Enum, so its accessors work with EventType values
        /// rather than raw integers.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(CaptionFieldNumber),
            ProtoField.String(TitleFieldNumber),
            ProtoField.String(ContentFieldNumber),
            ProtoField.Enum<EventType>(SubTypeFieldNumber),
            ProtoField.Int32(StartTimeFieldNumber),
            ProtoField.Int32(EndTimeFieldNumber),
            ProtoField.String(CaptionResourceFieldNumber),
            ProtoField.String(BackgroundResourceFieldNumber),
            ProtoField.Message<SyncEventContinueDay0>(ItemsFieldNumber).Repeated,
            ProtoField.Message<PurchaseOneTime>(PurchaseOneTimeFieldNumber),
            ProtoField.Int32(CurrentOperEventItemIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasCaption => FieldHas(CaptionFieldNumber);
        public string Caption => FieldGet<string>(CaptionFieldNumber);
        public bool HasTitle => FieldHas(TitleFieldNumber);
        public string Title => FieldGet<string>(TitleFieldNumber);
        public bool HasContent => FieldHas(ContentFieldNumber);
        public string Content => FieldGet<string>(ContentFieldNumber);
        public bool HasSubType => FieldHas(SubTypeFieldNumber);
        /// <summary>
        /// Check HasSubType before using the result, since the EventType value alone does not show
        /// whether the field was present.
        /// </summary>
        public EventType SubType => FieldGet<EventType>(SubTypeFieldNumber);
        public bool HasStartTime => FieldHas(StartTimeFieldNumber);
        /// <summary>
        /// StartTime and EndTime are independent integer fields. Nothing here requires EndTime to
        /// be later than StartTime, and this class fixes no unit for either.
        /// </summary>
        public int StartTime => FieldGet<int>(StartTimeFieldNumber);
        public bool HasEndTime => FieldHas(EndTimeFieldNumber);
        public int EndTime => FieldGet<int>(EndTimeFieldNumber);
        public bool HasCaptionResource => FieldHas(CaptionResourceFieldNumber);
        public string CaptionResource => FieldGet<string>(CaptionResourceFieldNumber);
        public bool HasBackgroundResource => FieldHas(BackgroundResourceFieldNumber);
        public string BackgroundResource => FieldGet<string>(BackgroundResourceFieldNumber);
        /// <summary>
        /// Items, at field 16, is the only repeated field. With ItemsCount of 4, GetItems accepts
        /// indices 0 to 3.
        /// </summary>
        public IList<SyncEventContinueDay0> ItemsList => FieldList<SyncEventContinueDay0>(ItemsFieldNumber);
        public int ItemsCount => FieldCount(ItemsFieldNumber);
        public SyncEventContinueDay0 GetItems(int index) => FieldItem<SyncEventContinueDay0>(ItemsFieldNumber, index);
        public bool HasPurchaseOneTime => FieldHas(PurchaseOneTimeFieldNumber);
        /// <summary>
        /// PurchaseOneTime is a single nested message, not a list, so the message holds at most
        /// one.
        /// </summary>
        public PurchaseOneTime PurchaseOneTime => FieldGet<PurchaseOneTime>(PurchaseOneTimeFieldNumber);
        public bool HasCurrentOperEventItemId => FieldHas(CurrentOperEventItemIdFieldNumber);
        /// <summary>
        /// CurrentOperEventItemId is a plain integer; this class does not check it against the
        /// entries in ItemsList.
        /// </summary>
        public int CurrentOperEventItemId => FieldGet<int>(CurrentOperEventItemIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncEventContinueDay, Builder>
        {
            public bool HasCaption => FieldHas(CaptionFieldNumber);
            public string Caption { get => FieldGet<string>(CaptionFieldNumber); set => FieldSet(CaptionFieldNumber, value); }
            public Builder SetCaption(string value) => FieldSet(CaptionFieldNumber, value);
            public Builder ClearCaption() => FieldClear(CaptionFieldNumber);

            public bool HasTitle => FieldHas(TitleFieldNumber);
            public string Title { get => FieldGet<string>(TitleFieldNumber); set => FieldSet(TitleFieldNumber, value); }
            public Builder SetTitle(string value) => FieldSet(TitleFieldNumber, value);
            public Builder ClearTitle() => FieldClear(TitleFieldNumber);

            public bool HasContent => FieldHas(ContentFieldNumber);
            public string Content { get => FieldGet<string>(ContentFieldNumber); set => FieldSet(ContentFieldNumber, value); }
            public Builder SetContent(string value) => FieldSet(ContentFieldNumber, value);
            public Builder ClearContent() => FieldClear(ContentFieldNumber);

            public bool HasSubType => FieldHas(SubTypeFieldNumber);
            public EventType SubType { get => FieldGet<EventType>(SubTypeFieldNumber); set => FieldSet(SubTypeFieldNumber, value); }
            public Builder SetSubType(EventType value) => FieldSet(SubTypeFieldNumber, value);
            public Builder ClearSubType() => FieldClear(SubTypeFieldNumber);

            public bool HasStartTime => FieldHas(StartTimeFieldNumber);
            /// <summary>
            /// Setting StartTime does not touch EndTime. Set each one separately, for example
            /// SetStartTime(100).SetEndTime(200), when the pair must agree.
            /// </summary>
            public int StartTime { get => FieldGet<int>(StartTimeFieldNumber); set => FieldSet(StartTimeFieldNumber, value); }
            public Builder SetStartTime(int value) => FieldSet(StartTimeFieldNumber, value);
            public Builder ClearStartTime() => FieldClear(StartTimeFieldNumber);

            public bool HasEndTime => FieldHas(EndTimeFieldNumber);
            public int EndTime { get => FieldGet<int>(EndTimeFieldNumber); set => FieldSet(EndTimeFieldNumber, value); }
            public Builder SetEndTime(int value) => FieldSet(EndTimeFieldNumber, value);
            public Builder ClearEndTime() => FieldClear(EndTimeFieldNumber);

            public bool HasCaptionResource => FieldHas(CaptionResourceFieldNumber);
            public string CaptionResource { get => FieldGet<string>(CaptionResourceFieldNumber); set => FieldSet(CaptionResourceFieldNumber, value); }
            public Builder SetCaptionResource(string value) => FieldSet(CaptionResourceFieldNumber, value);
            public Builder ClearCaptionResource() => FieldClear(CaptionResourceFieldNumber);

            public bool HasBackgroundResource => FieldHas(BackgroundResourceFieldNumber);
            /// <summary>
            /// Each resource string is stored exactly as given; no lookup or check on it happens in
            /// this class.
            /// </summary>
            public string BackgroundResource { get => FieldGet<string>(BackgroundResourceFieldNumber); set => FieldSet(BackgroundResourceFieldNumber, value); }
            public Builder SetBackgroundResource(string value) => FieldSet(BackgroundResourceFieldNumber, value);
            public Builder ClearBackgroundResource() => FieldClear(BackgroundResourceFieldNumber);

            /// <summary>
            /// All the items accessors below address field 16. AddItems takes one finished
            /// SyncEventContinueDay0, while AddRangeItems takes any sequence of them.
            /// </summary>
            public IPopsicleList<SyncEventContinueDay0> ItemsList => FieldList<SyncEventContinueDay0>(ItemsFieldNumber);
            public int ItemsCount => FieldCount(ItemsFieldNumber);
            public SyncEventContinueDay0 GetItems(int index) => FieldItem<SyncEventContinueDay0>(ItemsFieldNumber, index);
            /// <summary>
            /// Writes at an index within ItemsCount. To lengthen the list, use AddItems or
            /// AddRangeItems instead.
            /// </summary>
            public Builder SetItems(int index, SyncEventContinueDay0 value) => FieldSetItem(ItemsFieldNumber, index, value);
            public Builder AddItems(SyncEventContinueDay0 value) => FieldAdd(ItemsFieldNumber, value);
            public Builder AddRangeItems(IEnumerable<SyncEventContinueDay0> values) => FieldAddRange(ItemsFieldNumber, values);
            /// <summary>
            /// Empties the items list only, leaving the strings, times, enum, PurchaseOneTime and
            /// item id as they were.
            /// </summary>
            public Builder ClearItems() => FieldClear(ItemsFieldNumber);

            public bool HasPurchaseOneTime => FieldHas(PurchaseOneTimeFieldNumber);
            public PurchaseOneTime PurchaseOneTime { get => FieldGet<PurchaseOneTime>(PurchaseOneTimeFieldNumber); set => FieldSet(PurchaseOneTimeFieldNumber, value); }
            public Builder SetPurchaseOneTime(PurchaseOneTime value) => FieldSet(PurchaseOneTimeFieldNumber, value);
            /// <summary>
            /// Builds the given PurchaseOneTime.Builder right away and passes only the result to
            /// FieldSet, so the builder object itself is not kept.
            /// </summary>
            public Builder SetPurchaseOneTime(PurchaseOneTime.Builder builderForValue) => FieldSet(PurchaseOneTimeFieldNumber, builderForValue.Build());
            public Builder ClearPurchaseOneTime() => FieldClear(PurchaseOneTimeFieldNumber);

            public bool HasCurrentOperEventItemId => FieldHas(CurrentOperEventItemIdFieldNumber);
            public int CurrentOperEventItemId { get => FieldGet<int>(CurrentOperEventItemIdFieldNumber); set => FieldSet(CurrentOperEventItemIdFieldNumber, value); }
            public Builder SetCurrentOperEventItemId(int value) => FieldSet(CurrentOperEventItemIdFieldNumber, value);
            /// <summary>
            /// Each Clear method resets one field and returns this builder, so several can be
            /// chained in one expression.
            /// </summary>
            public Builder ClearCurrentOperEventItemId() => FieldClear(CurrentOperEventItemIdFieldNumber);
        }
    }
}
