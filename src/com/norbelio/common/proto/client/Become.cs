/*
 * Defines an eleven-field message: an enum sub-type at field 1, one repeated Int32 list at field
 * 4, and nine single Int32 fields. The message gives getters and Has checks, plus list, count and
 * indexed access for field 4. The Builder adds setters, clear methods and list edits by index,
 * append and append-range. Every accessor in both types goes through the one static field table,
 * keyed by the constants.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class Become : GeneratedMessageLite<Become, Become.Builder>
    {
        /// <summary>
        /// Numbers 1 to 11 run without gaps; each one keys a table entry and that field's accessors
        /// in both the message and the Builder.
        /// </summary>
        public const int SubTypeFieldNumber = 1;
        public const int StartMillSecsFieldNumber = 2;
        public const int EndMillSecsFieldNumber = 3;
        public const int SysLevelIdFieldNumber = 4;
        public const int DayStartMillSecsFieldNumber = 5;
        public const int DayEndMillSecsFieldNumber = 6;
        public const int DayMillSecsFieldNumber = 7;
        public const int DaliyCountFieldNumber = 8;
        public const int BecomeIdFieldNumber = 9;
        public const int PointFieldNumber = 10;
        public const int IsInIntervalFieldNumber = 11;

        /// <summary>
        /// Only field 4 is repeated and only field 1 is an enum; every other entry is a single
        /// Int32, including IsInInterval.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<BecomeSubType>(SubTypeFieldNumber),
            ProtoField.Int32(StartMillSecsFieldNumber),
            ProtoField.Int32(EndMillSecsFieldNumber),
            ProtoField.Int32(SysLevelIdFieldNumber).Repeated,
            ProtoField.Int32(DayStartMillSecsFieldNumber),
            ProtoField.Int32(DayEndMillSecsFieldNumber),
            ProtoField.Int32(DayMillSecsFieldNumber),
            ProtoField.Int32(DaliyCountFieldNumber),
            ProtoField.Int32(BecomeIdFieldNumber),
            ProtoField.Int32(PointFieldNumber),
            ProtoField.Int32(IsInIntervalFieldNumber));

        /// <summary>
        /// Returns the static table, so all Become instances share one schema.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        public bool HasSubType => FieldHas(SubTypeFieldNumber);
        public BecomeSubType SubType => FieldGet<BecomeSubType>(SubTypeFieldNumber);
        /// <summary>
        /// The start, end and day-window values are plain 32-bit ints; nothing in this message
        /// checks that a start comes before its end.
        /// </summary>
        public bool HasStartMillSecs => FieldHas(StartMillSecsFieldNumber);
        public int StartMillSecs => FieldGet<int>(StartMillSecsFieldNumber);
        public bool HasEndMillSecs => FieldHas(EndMillSecsFieldNumber);
        public int EndMillSecs => FieldGet<int>(EndMillSecsFieldNumber);
        /// <summary>
        /// Field 4 is read as a list, with SysLevelIdCount giving its length, instead of through a
        /// Has check.
        /// </summary>
        public IList<int> SysLevelIdList => FieldList<int>(SysLevelIdFieldNumber);
        public int SysLevelIdCount => FieldCount(SysLevelIdFieldNumber);
        public int GetSysLevelId(int index) => FieldItem<int>(SysLevelIdFieldNumber, index);
        public bool HasDayStartMillSecs => FieldHas(DayStartMillSecsFieldNumber);
        public int DayStartMillSecs => FieldGet<int>(DayStartMillSecsFieldNumber);
        public bool HasDayEndMillSecs => FieldHas(DayEndMillSecsFieldNumber);
        public int DayEndMillSecs => FieldGet<int>(DayEndMillSecsFieldNumber);
        public bool HasDayMillSecs => FieldHas(DayMillSecsFieldNumber);
        public int DayMillSecs => FieldGet<int>(DayMillSecsFieldNumber);
        public bool HasDaliyCount => FieldHas(DaliyCountFieldNumber);
        public int DaliyCount => FieldGet<int>(DaliyCountFieldNumber);
        public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
        public int BecomeId => FieldGet<int>(BecomeIdFieldNumber);
        public bool HasPoint => FieldHas(PointFieldNumber);
        public int Point => FieldGet<int>(PointFieldNumber);
        public bool HasIsInInterval => FieldHas(IsInIntervalFieldNumber);
        /// <summary>
        /// IsInInterval is read as an int rather than a bool, so callers compare it to a number;
        /// this code gives no meaning to particular values.
        /// </summary>
        public int IsInInterval => FieldGet<int>(IsInIntervalFieldNumber);

        /// <summary>
        /// Each single field gets a Has check, a get/set property, a chaining Set and a Clear;
        /// field 4 instead gets list members.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<Become, Builder>
        {
            public bool HasSubType => FieldHas(SubTypeFieldNumber);
            /// <summary>
            /// Takes a BecomeSubType, the enum kind declared for field 1 in the table.
            /// </summary>
            public BecomeSubType SubType { get => FieldGet<BecomeSubType>(SubTypeFieldNumber); set => FieldSet(SubTypeFieldNumber, value); }
            public Builder SetSubType(BecomeSubType value) => FieldSet(SubTypeFieldNumber, value);
            public Builder ClearSubType() => FieldClear(SubTypeFieldNumber);

            public bool HasStartMillSecs => FieldHas(StartMillSecsFieldNumber);
            /// <summary>
            /// The property setter and SetStartMillSecs write the same field 2, and the same
            /// pairing holds for every single field below.
            /// </summary>
            public int StartMillSecs { get => FieldGet<int>(StartMillSecsFieldNumber); set => FieldSet(StartMillSecsFieldNumber, value); }
            public Builder SetStartMillSecs(int value) => FieldSet(StartMillSecsFieldNumber, value);
            public Builder ClearStartMillSecs() => FieldClear(StartMillSecsFieldNumber);

            public bool HasEndMillSecs => FieldHas(EndMillSecsFieldNumber);
            public int EndMillSecs { get => FieldGet<int>(EndMillSecsFieldNumber); set => FieldSet(EndMillSecsFieldNumber, value); }
            public Builder SetEndMillSecs(int value) => FieldSet(EndMillSecsFieldNumber, value);
            public Builder ClearEndMillSecs() => FieldClear(EndMillSecsFieldNumber);

            /// <summary>
            /// The Builder's editable view of field 4 is an IPopsicleList, where the message
            /// exposes an IList.
            /// </summary>
            public IPopsicleList<int> SysLevelIdList => FieldList<int>(SysLevelIdFieldNumber);
            public int SysLevelIdCount => FieldCount(SysLevelIdFieldNumber);
            public int GetSysLevelId(int index) => FieldItem<int>(SysLevelIdFieldNumber, index);
            /// <summary>
            /// Replaces the value at an existing index in field 4, unlike AddSysLevelId, which
            /// appends a new one.
            /// </summary>
            public Builder SetSysLevelId(int index, int value) => FieldSetItem(SysLevelIdFieldNumber, index, value);
            public Builder AddSysLevelId(int value) => FieldAdd(SysLevelIdFieldNumber, value);
            /// <summary>
            /// Appends each value from the sequence to field 4; for example, adding 7 and 9 to a
            /// list holding only 3 leaves SysLevelIdCount at 3.
            /// </summary>
            public Builder AddRangeSysLevelId(IEnumerable<int> values) => FieldAddRange(SysLevelIdFieldNumber, values);
            /// <summary>
            /// Clears the whole list in field 4, not a single element.
            /// </summary>
            public Builder ClearSysLevelId() => FieldClear(SysLevelIdFieldNumber);

            public bool HasDayStartMillSecs => FieldHas(DayStartMillSecsFieldNumber);
            public int DayStartMillSecs { get => FieldGet<int>(DayStartMillSecsFieldNumber); set => FieldSet(DayStartMillSecsFieldNumber, value); }
            public Builder SetDayStartMillSecs(int value) => FieldSet(DayStartMillSecsFieldNumber, value);
            public Builder ClearDayStartMillSecs() => FieldClear(DayStartMillSecsFieldNumber);

            public bool HasDayEndMillSecs => FieldHas(DayEndMillSecsFieldNumber);
            public int DayEndMillSecs { get => FieldGet<int>(DayEndMillSecsFieldNumber); set => FieldSet(DayEndMillSecsFieldNumber, value); }
            public Builder SetDayEndMillSecs(int value) => FieldSet(DayEndMillSecsFieldNumber, value);
            public Builder ClearDayEndMillSecs() => FieldClear(DayEndMillSecsFieldNumber);

            public bool HasDayMillSecs => FieldHas(DayMillSecsFieldNumber);
            public int DayMillSecs { get => FieldGet<int>(DayMillSecsFieldNumber); set => FieldSet(DayMillSecsFieldNumber, value); }
            public Builder SetDayMillSecs(int value) => FieldSet(DayMillSecsFieldNumber, value);
            public Builder ClearDayMillSecs() => FieldClear(DayMillSecsFieldNumber);

            public bool HasDaliyCount => FieldHas(DaliyCountFieldNumber);
            /// <summary>
            /// Field 8, DaliyCount, is set like the other single Int32 fields; no method here
            /// increments it.
            /// </summary>
            public int DaliyCount { get => FieldGet<int>(DaliyCountFieldNumber); set => FieldSet(DaliyCountFieldNumber, value); }
            public Builder SetDaliyCount(int value) => FieldSet(DaliyCountFieldNumber, value);
            public Builder ClearDaliyCount() => FieldClear(DaliyCountFieldNumber);

            public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
            /// <summary>
            /// BecomeId is field 9, an Int32 separate from the sub-type enum at field 1.
            /// </summary>
            public int BecomeId { get => FieldGet<int>(BecomeIdFieldNumber); set => FieldSet(BecomeIdFieldNumber, value); }
            public Builder SetBecomeId(int value) => FieldSet(BecomeIdFieldNumber, value);
            public Builder ClearBecomeId() => FieldClear(BecomeIdFieldNumber);

            public bool HasPoint => FieldHas(PointFieldNumber);
            public int Point { get => FieldGet<int>(PointFieldNumber); set => FieldSet(PointFieldNumber, value); }
            public Builder SetPoint(int value) => FieldSet(PointFieldNumber, value);
            public Builder ClearPoint() => FieldClear(PointFieldNumber);

            public bool HasIsInInterval => FieldHas(IsInIntervalFieldNumber);
            /// <summary>
            /// Stores any int at field 11; the Builder does not restrict it to 0 or 1.
            /// </summary>
            public int IsInInterval { get => FieldGet<int>(IsInIntervalFieldNumber); set => FieldSet(IsInIntervalFieldNumber, value); }
            public Builder SetIsInInterval(int value) => FieldSet(IsInIntervalFieldNumber, value);
            public Builder ClearIsInInterval() => FieldClear(IsInIntervalFieldNumber);
        }
    }
}
