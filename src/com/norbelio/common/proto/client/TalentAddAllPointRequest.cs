/*
 * Defines a request message with three optional int fields, a talent id, a rune quality and a tab,
 * plus a repeated list of 64-bit values named _RuneIds. The message exposes Has checks and getters
 * for the int fields and list accessors for _RuneIds. The nested Builder sets or clears each int
 * field and appends, replaces or clears entries in the list. Every accessor and the shared static
 * field table use the field number constants.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class TalentAddAllPointRequest : GeneratedMessageLite<TalentAddAllPointRequest, TalentAddAllPointRequest.Builder>
    {
        public const int TalentIdFieldNumber = 1;
        public const int RuneQualityFieldNumber = 2;
        public const int TabFieldNumber = 3;
        /// <summary>
        /// The _RuneIds accessors keep this leading underscore in every generated name, for example
        /// Get_RuneIds and Add_RuneIds. Field 4 is the only Int64 field here.
        /// </summary>
        public const int _RuneIdsFieldNumber = 4;

        /// <summary>
        /// The first three entries use Int32 and the last uses Int64 with Repeated, so field 4
        /// holds zero or more long values, kept in order.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(TalentIdFieldNumber),
            ProtoField.Int32(RuneQualityFieldNumber),
            ProtoField.Int32(TabFieldNumber),
            ProtoField.Int64(_RuneIdsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each int getter pairs with a Has check, because a value such as 0 alone cannot show
        /// whether the field was sent.
        /// </summary>
        public bool HasTalentId => FieldHas(TalentIdFieldNumber);
        public int TalentId => FieldGet<int>(TalentIdFieldNumber);
        public bool HasRuneQuality => FieldHas(RuneQualityFieldNumber);
        public int RuneQuality => FieldGet<int>(RuneQualityFieldNumber);
        public bool HasTab => FieldHas(TabFieldNumber);
        public int Tab => FieldGet<int>(TabFieldNumber);
        /// <summary>
        /// The list, the count and Get_RuneIds read field 4 as long values. Get_RuneIds expects an
        /// index from 0 to _RuneIdsCount - 1.
        /// </summary>
        public IList<long> _RuneIdsList => FieldList<long>(_RuneIdsFieldNumber);
        public int _RuneIdsCount => FieldCount(_RuneIdsFieldNumber);
        public long Get_RuneIds(int index) => FieldItem<long>(_RuneIdsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<TalentAddAllPointRequest, Builder>
        {
            public bool HasTalentId => FieldHas(TalentIdFieldNumber);
            public int TalentId { get => FieldGet<int>(TalentIdFieldNumber); set => FieldSet(TalentIdFieldNumber, value); }
            public Builder SetTalentId(int value) => FieldSet(TalentIdFieldNumber, value);
            public Builder ClearTalentId() => FieldClear(TalentIdFieldNumber);

            public bool HasRuneQuality => FieldHas(RuneQualityFieldNumber);
            public int RuneQuality { get => FieldGet<int>(RuneQualityFieldNumber); set => FieldSet(RuneQualityFieldNumber, value); }
            public Builder SetRuneQuality(int value) => FieldSet(RuneQualityFieldNumber, value);
            public Builder ClearRuneQuality() => FieldClear(RuneQualityFieldNumber);

            public bool HasTab => FieldHas(TabFieldNumber);
            public int Tab { get => FieldGet<int>(TabFieldNumber); set => FieldSet(TabFieldNumber, value); }
            public Builder SetTab(int value) => FieldSet(TabFieldNumber, value);
            public Builder ClearTab() => FieldClear(TabFieldNumber);

            /// <summary>
            /// The Builder's list for field 4 is edited through the methods below. They take long
            /// values, so ids wider than 32 bits fit.
            /// </summary>
            public IPopsicleList<long> _RuneIdsList => FieldList<long>(_RuneIdsFieldNumber);
            public int _RuneIdsCount => FieldCount(_RuneIdsFieldNumber);
            public long Get_RuneIds(int index) => FieldItem<long>(_RuneIdsFieldNumber, index);
            /// <summary>
            /// Set_RuneIds replaces the entry already at index. Add_RuneIds appends one value, and
            /// AddRange_RuneIds appends values in enumeration order. For example, adding 5 and then
            /// AddRange of {8, 2} gives 5, 8, 2.
            /// </summary>
            public Builder Set_RuneIds(int index, long value) => FieldSetItem(_RuneIdsFieldNumber, index, value);
            public Builder Add_RuneIds(long value) => FieldAdd(_RuneIdsFieldNumber, value);
            public Builder AddRange_RuneIds(IEnumerable<long> values) => FieldAddRange(_RuneIdsFieldNumber, values);
            /// <summary>
            /// Clear_RuneIds affects field 4 only and leaves TalentId, RuneQuality and Tab
            /// unchanged.
            /// </summary>
            public Builder Clear_RuneIds() => FieldClear(_RuneIdsFieldNumber);
        }
    }
}
