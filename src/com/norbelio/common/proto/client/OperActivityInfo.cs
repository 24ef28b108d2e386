/*
 * Defines a message for one activity: an int32 id, four string fields, two int32 times and a
 * repeated list of OperActivityItem messages, plus a Builder to fill them. Each field is known
 * only by its number constant. That number keys the shared static FieldTable and is handed to the
 * base-class helpers by every getter, Has check, setter, clear and list member. Reading goes
 * through the message and writing through the Builder, and the item list is the part that nests
 * further messages.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OperActivityInfo : GeneratedMessageLite<OperActivityInfo, OperActivityInfo.Builder>
    {
        /// <summary>
        /// Numbers run from 1 to 8 with no gaps and all are below 16, so every field here takes a
        /// one-byte protobuf tag.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int CaptionFieldNumber = 2;
        public const int TitleFieldNumber = 3;
        public const int ContentFieldNumber = 4;
        public const int CaptionResourceFieldNumber = 5;
        public const int StartTimeFieldNumber = 6;
        public const int EndTimeFieldNumber = 7;
        public const int ActivityItemFieldNumber = 8;

        /// <summary>
        /// Built once and shared. Each entry pairs a number with the type its accessors use: int32
        /// for 1, 6 and 7, string for 2 to 5, and a repeated OperActivityItem message for 8.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.String(CaptionFieldNumber),
            ProtoField.String(TitleFieldNumber),
            ProtoField.String(ContentFieldNumber),
            ProtoField.String(CaptionResourceFieldNumber),
            ProtoField.Int32(StartTimeFieldNumber),
            ProtoField.Int32(EndTimeFieldNumber),
            ProtoField.Message<OperActivityItem>(ActivityItemFieldNumber).Repeated);

        /// <summary>
        /// The base class reads the schema through this override, which returns the single static
        /// table rather than building one per instance.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A HasX flag stands beside each scalar getter, and it is the only member here that tells
        /// an unset field from a set one.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasCaption => FieldHas(CaptionFieldNumber);
        public string Caption => FieldGet<string>(CaptionFieldNumber);
        public bool HasTitle => FieldHas(TitleFieldNumber);
        public string Title => FieldGet<string>(TitleFieldNumber);
        public bool HasContent => FieldHas(ContentFieldNumber);
        public string Content => FieldGet<string>(ContentFieldNumber);
        public bool HasCaptionResource => FieldHas(CaptionResourceFieldNumber);
        public string CaptionResource => FieldGet<string>(CaptionResourceFieldNumber);
        /// <summary>
        /// StartTime and EndTime are independent int32 fields, and nothing in this class checks
        /// that one comes before the other.
        /// </summary>
        public bool HasStartTime => FieldHas(StartTimeFieldNumber);
        public int StartTime => FieldGet<int>(StartTimeFieldNumber);
        public bool HasEndTime => FieldHas(EndTimeFieldNumber);
        public int EndTime => FieldGet<int>(EndTimeFieldNumber);
        /// <summary>
        /// The repeated field has no Has flag. An ActivityItemCount of zero is how an empty or
        /// absent list shows, and GetActivityItem reads one element by its position.
        /// </summary>
        public IList<OperActivityItem> ActivityItemList => FieldList<OperActivityItem>(ActivityItemFieldNumber);
        public int ActivityItemCount => FieldCount(ActivityItemFieldNumber);
        public OperActivityItem GetActivityItem(int index) => FieldItem<OperActivityItem>(ActivityItemFieldNumber, index);

        /// <summary>
        /// Uses the same number constants as the message, so a field written here is read back
        /// under the same number.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<OperActivityInfo, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            /// <summary>
            /// SetId returns the builder so calls can chain, for example SetId(3).SetTitle(t). The
            /// Id property setter calls the same FieldSet and discards that result.
            /// </summary>
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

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

            public bool HasCaptionResource => FieldHas(CaptionResourceFieldNumber);
            public string CaptionResource { get => FieldGet<string>(CaptionResourceFieldNumber); set => FieldSet(CaptionResourceFieldNumber, value); }
            public Builder SetCaptionResource(string value) => FieldSet(CaptionResourceFieldNumber, value);
            public Builder ClearCaptionResource() => FieldClear(CaptionResourceFieldNumber);

            public bool HasStartTime => FieldHas(StartTimeFieldNumber);
            public int StartTime { get => FieldGet<int>(StartTimeFieldNumber); set => FieldSet(StartTimeFieldNumber, value); }
            public Builder SetStartTime(int value) => FieldSet(StartTimeFieldNumber, value);
            public Builder ClearStartTime() => FieldClear(StartTimeFieldNumber);

            public bool HasEndTime => FieldHas(EndTimeFieldNumber);
            public int EndTime { get => FieldGet<int>(EndTimeFieldNumber); set => FieldSet(EndTimeFieldNumber, value); }
            public Builder SetEndTime(int value) => FieldSet(EndTimeFieldNumber, value);
            public Builder ClearEndTime() => FieldClear(EndTimeFieldNumber);

            /// <summary>
            /// The builder exposes the items as IPopsicleList, the library's list type that can be
            /// frozen, while the message side exposes only IList.
            /// </summary>
            public IPopsicleList<OperActivityItem> ActivityItemList => FieldList<OperActivityItem>(ActivityItemFieldNumber);
            public int ActivityItemCount => FieldCount(ActivityItemFieldNumber);
            public OperActivityItem GetActivityItem(int index) => FieldItem<OperActivityItem>(ActivityItemFieldNumber, index);
            public Builder SetActivityItem(int index, OperActivityItem value) => FieldSetItem(ActivityItemFieldNumber, index, value);
            /// <summary>
            /// AddActivityItem appends one element and AddRangeActivityItem appends a sequence.
            /// SetActivityItem writes at a given index of the existing list.
            /// </summary>
            public Builder AddActivityItem(OperActivityItem value) => FieldAdd(ActivityItemFieldNumber, value);
            public Builder AddRangeActivityItem(IEnumerable<OperActivityItem> values) => FieldAddRange(ActivityItemFieldNumber, values);
            /// <summary>
            /// The clear call takes only the field number, so it acts on the list as a whole. No
            /// member here removes a single element.
            /// </summary>
            public Builder ClearActivityItem() => FieldClear(ActivityItemFieldNumber);
        }
    }
}
