/*
 * Defines a message with ten fields. Six hold display text or resource strings, one holds an
 * EventType enum value and two hold int counters. One repeated field holds a list of
 * ContinuePurchaseItem messages. The message exposes a Has check and getter for each single field,
 * and list accessors for the repeated one. The nested Builder mirrors these with setters, Clear
 * methods and list edits, all keyed by the field number constants.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncWeekContinuePurchase : GeneratedMessageLite<SyncWeekContinuePurchase, SyncWeekContinuePurchase.Builder>
    {
        /// <summary>
        /// Tags 1 to 10 identify each field on the wire. Every accessor and the field table use
        /// these constants, so one edit here keeps them consistent.
        /// </summary>
        public const int CaptionFieldNumber = 1;
        public const int TitleFieldNumber = 2;
        public const int ContentFieldNumber = 3;
        /// <summary>
        /// Field 4 is typed by the EventType enum, so values outside that enum's defined members
        /// have no named meaning in this code.
        /// </summary>
        public const int SubTypeFieldNumber = 4;
        /// <summary>
        /// CountDownTime is an Int32 whose unit is not defined in this message. It can hold values
        /// up to 2,147,483,647.
        /// </summary>
        public const int CountDownTimeFieldNumber = 5;
        /// <summary>
        /// CaptionResource and BackgroundResource are plain strings, separate from the text fields
        /// Caption, Title and Content.
        /// </summary>
        public const int CaptionResourceFieldNumber = 6;
        public const int BackgroundResourceFieldNumber = 7;
        /// <summary>
        /// MaxPurchaseValue and CurrentPurchase are independent ints. Nothing in this message keeps
        /// CurrentPurchase at or below MaxPurchaseValue.
        /// </summary>
        public const int MaxPurchaseValueFieldNumber = 8;
        public const int CurrentPurchaseFieldNumber = 9;
        /// <summary>
        /// Field 10 is the only repeated field in this message, so it is the only one read through
        /// a list rather than a Has check and getter.
        /// </summary>
        public const int PurchaseItemFieldNumber = 10;

        /// <summary>
        /// Entry order follows the field numbers: five strings and one enum, then ints and strings,
        /// and finally the repeated ContinuePurchaseItem list.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(CaptionFieldNumber),
            ProtoField.String(TitleFieldNumber),
            ProtoField.String(ContentFieldNumber),
            ProtoField.Enum<EventType>(SubTypeFieldNumber),
            ProtoField.Int32(CountDownTimeFieldNumber),
            ProtoField.String(CaptionResourceFieldNumber),
            ProtoField.String(BackgroundResourceFieldNumber),
            ProtoField.Int32(MaxPurchaseValueFieldNumber),
            ProtoField.Int32(CurrentPurchaseFieldNumber),
            ProtoField.Message<ContinuePurchaseItem>(PurchaseItemFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each single-value getter pairs with a Has check, because a string, enum or int value
        /// alone cannot show whether the field was sent.
        /// </summary>
        public bool HasCaption => FieldHas(CaptionFieldNumber);
        public string Caption => FieldGet<string>(CaptionFieldNumber);
        public bool HasTitle => FieldHas(TitleFieldNumber);
        public string Title => FieldGet<string>(TitleFieldNumber);
        public bool HasContent => FieldHas(ContentFieldNumber);
        public string Content => FieldGet<string>(ContentFieldNumber);
        /// <summary>
        /// The getter returns an EventType value, and HasSubType reports whether field 4 is
        /// present.
        /// </summary>
        public bool HasSubType => FieldHas(SubTypeFieldNumber);
        public EventType SubType => FieldGet<EventType>(SubTypeFieldNumber);
        public bool HasCountDownTime => FieldHas(CountDownTimeFieldNumber);
        public int CountDownTime => FieldGet<int>(CountDownTimeFieldNumber);
        public bool HasCaptionResource => FieldHas(CaptionResourceFieldNumber);
        public string CaptionResource => FieldGet<string>(CaptionResourceFieldNumber);
        public bool HasBackgroundResource => FieldHas(BackgroundResourceFieldNumber);
        public string BackgroundResource => FieldGet<string>(BackgroundResourceFieldNumber);
        public bool HasMaxPurchaseValue => FieldHas(MaxPurchaseValueFieldNumber);
        public int MaxPurchaseValue => FieldGet<int>(MaxPurchaseValueFieldNumber);
        public bool HasCurrentPurchase => FieldHas(CurrentPurchaseFieldNumber);
        public int CurrentPurchase => FieldGet<int>(CurrentPurchaseFieldNumber);
        /// <summary>
        /// The list, the count and GetPurchaseItem read field 10. GetPurchaseItem expects an index
        /// from 0 to PurchaseItemCount - 1, and an empty list gives a count of 0.
        /// </summary>
        public IList<ContinuePurchaseItem> PurchaseItemList => FieldList<ContinuePurchaseItem>(PurchaseItemFieldNumber);
        public int PurchaseItemCount => FieldCount(PurchaseItemFieldNumber);
        public ContinuePurchaseItem GetPurchaseItem(int index) => FieldItem<ContinuePurchaseItem>(PurchaseItemFieldNumber, index);

        /// <summary>
        /// The Builder exposes a property setter, a chainable Set method and a Clear method for
        /// each single field, and list edits for field 10. Each method acts on one field number.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncWeekContinuePurchase, Builder>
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
            /// <summary>
            /// Both the property setter and SetSubType store an EventType under field 4. Only the
            /// Set form returns the Builder for chaining.
            /// </summary>
            public EventType SubType { get => FieldGet<EventType>(SubTypeFieldNumber); set => FieldSet(SubTypeFieldNumber, value); }
            public Builder SetSubType(EventType value) => FieldSet(SubTypeFieldNumber, value);
            public Builder ClearSubType() => FieldClear(SubTypeFieldNumber);

            public bool HasCountDownTime => FieldHas(CountDownTimeFieldNumber);
            public int CountDownTime { get => FieldGet<int>(CountDownTimeFieldNumber); set => FieldSet(CountDownTimeFieldNumber, value); }
            public Builder SetCountDownTime(int value) => FieldSet(CountDownTimeFieldNumber, value);
            public Builder ClearCountDownTime() => FieldClear(CountDownTimeFieldNumber);

            public bool HasCaptionResource => FieldHas(CaptionResourceFieldNumber);
            public string CaptionResource { get => FieldGet<string>(CaptionResourceFieldNumber); set => FieldSet(CaptionResourceFieldNumber, value); }
            public Builder SetCaptionResource(string value) => FieldSet(CaptionResourceFieldNumber, value);
            public Builder ClearCaptionResource() => FieldClear(CaptionResourceFieldNumber);

            public bool HasBackgroundResource => FieldHas(BackgroundResourceFieldNumber);
            public string BackgroundResource { get => FieldGet<string>(BackgroundResourceFieldNumber); set => FieldSet(BackgroundResourceFieldNumber, value); }
            public Builder SetBackgroundResource(string value) => FieldSet(BackgroundResourceFieldNumber, value);
            public Builder ClearBackgroundResource() => FieldClear(BackgroundResourceFieldNumber);

            public bool HasMaxPurchaseValue => FieldHas(MaxPurchaseValueFieldNumber);
            /// <summary>
            /// Setting MaxPurchaseValue does not change or check CurrentPurchase, so keeping the
            /// two values consistent is up to the caller.
            /// </summary>
            public int MaxPurchaseValue { get => FieldGet<int>(MaxPurchaseValueFieldNumber); set => FieldSet(MaxPurchaseValueFieldNumber, value); }
            public Builder SetMaxPurchaseValue(int value) => FieldSet(MaxPurchaseValueFieldNumber, value);
            public Builder ClearMaxPurchaseValue() => FieldClear(MaxPurchaseValueFieldNumber);

            public bool HasCurrentPurchase => FieldHas(CurrentPurchaseFieldNumber);
            public int CurrentPurchase { get => FieldGet<int>(CurrentPurchaseFieldNumber); set => FieldSet(CurrentPurchaseFieldNumber, value); }
            public Builder SetCurrentPurchase(int value) => FieldSet(CurrentPurchaseFieldNumber, value);
            public Builder ClearCurrentPurchase() => FieldClear(CurrentPurchaseFieldNumber);

            /// <summary>
            /// This list belongs to the Builder's own field 10, which the add, set and clear
            /// methods below edit.
            /// </summary>
            public IPopsicleList<ContinuePurchaseItem> PurchaseItemList => FieldList<ContinuePurchaseItem>(PurchaseItemFieldNumber);
            public int PurchaseItemCount => FieldCount(PurchaseItemFieldNumber);
            public ContinuePurchaseItem GetPurchaseItem(int index) => FieldItem<ContinuePurchaseItem>(PurchaseItemFieldNumber, index);
            /// <summary>
            /// SetPurchaseItem replaces an existing entry at index and does not grow the list.
            /// </summary>
            public Builder SetPurchaseItem(int index, ContinuePurchaseItem value) => FieldSetItem(PurchaseItemFieldNumber, index, value);
            /// <summary>
            /// AddPurchaseItem appends one item. For example, starting from an empty list, two
            /// calls give PurchaseItemCount 2, with the first item at index 0.
            /// </summary>
            public Builder AddPurchaseItem(ContinuePurchaseItem value) => FieldAdd(PurchaseItemFieldNumber, value);
            public Builder AddRangePurchaseItem(IEnumerable<ContinuePurchaseItem> values) => FieldAddRange(PurchaseItemFieldNumber, values);
            public Builder ClearPurchaseItem() => FieldClear(PurchaseItemFieldNumber);
        }
    }
}
