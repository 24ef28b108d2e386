/*
 * Carries a talent advance request: a talent id and a tab number as 32-bit integers, plus a
 * repeated list of strings under field 3. The message exposes read-only accessors. The Builder
 * supplies setters, indexed set, append, append-range and clear. All of these are routed to the
 * base helpers by the field number constants.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class TalentAdvancedRequest : GeneratedMessageLite<TalentAdvancedRequest, TalentAdvancedRequest.Builder>
    {
        public const int TalentIdFieldNumber = 1;
        public const int TabFieldNumber = 2;
        /// <summary>
        /// The leading underscore is part of the name as it stands, so the accessors built on it
        /// read _CostTalentListList, Get_CostTalentList and Add_CostTalentList.
        /// </summary>
        public const int _CostTalentListFieldNumber = 3;

        /// <summary>
        /// Field 3 is a repeated string, so each entry is its own string value and the list may
        /// hold none at all.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(TalentIdFieldNumber),
            ProtoField.Int32(TabFieldNumber),
            ProtoField.String(_CostTalentListFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasTalentId => FieldHas(TalentIdFieldNumber);
        public int TalentId => FieldGet<int>(TalentIdFieldNumber);
        /// <summary>
        /// Tab is paired with HasTab because the int getter alone cannot show whether field 2 was
        /// sent.
        /// </summary>
        public bool HasTab => FieldHas(TabFieldNumber);
        public int Tab => FieldGet<int>(TabFieldNumber);
        public IList<string> _CostTalentListList => FieldList<string>(_CostTalentListFieldNumber);
        public int _CostTalentListCount => FieldCount(_CostTalentListFieldNumber);
        public string Get_CostTalentList(int index) => FieldItem<string>(_CostTalentListFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<TalentAdvancedRequest, Builder>
        {
            public bool HasTalentId => FieldHas(TalentIdFieldNumber);
            public int TalentId { get => FieldGet<int>(TalentIdFieldNumber); set => FieldSet(TalentIdFieldNumber, value); }
            public Builder SetTalentId(int value) => FieldSet(TalentIdFieldNumber, value);
            public Builder ClearTalentId() => FieldClear(TalentIdFieldNumber);

            public bool HasTab => FieldHas(TabFieldNumber);
            public int Tab { get => FieldGet<int>(TabFieldNumber); set => FieldSet(TabFieldNumber, value); }
            public Builder SetTab(int value) => FieldSet(TabFieldNumber, value);
            public Builder ClearTab() => FieldClear(TabFieldNumber);

            public IPopsicleList<string> _CostTalentListList => FieldList<string>(_CostTalentListFieldNumber);
            public int _CostTalentListCount => FieldCount(_CostTalentListFieldNumber);
            public string Get_CostTalentList(int index) => FieldItem<string>(_CostTalentListFieldNumber, index);
            public Builder Set_CostTalentList(int index, string value) => FieldSetItem(_CostTalentListFieldNumber, index, value);
            public Builder Add_CostTalentList(string value) => FieldAdd(_CostTalentListFieldNumber, value);
            /// <summary>
            /// Takes any IEnumerable&lt;string&gt;, so an array, list or LINQ query can be appended
            /// to field 3 in one call.
            /// </summary>
            public Builder AddRange_CostTalentList(IEnumerable<string> values) => FieldAddRange(_CostTalentListFieldNumber, values);
            public Builder Clear_CostTalentList() => FieldClear(_CostTalentListFieldNumber);
        }
    }
}
