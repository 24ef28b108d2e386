/*
 * Defines a request message that holds a repeated list of int32 ids under field number 1. The
 * message has read-only accessors, and its Builder adds set, add, add-range and clear. Every
 * accessor on both goes through IdFieldNumber into the shared base-class field calls.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class AcceptMailRequest : GeneratedMessageLite<AcceptMailRequest, AcceptMailRequest.Builder>
    {
        public const int IdFieldNumber = 1;

        /// <summary>
        /// Static, so one field table serves every instance; Repeated makes the id a list rather
        /// than a single value.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<int> IdList => FieldList<int>(IdFieldNumber);
        public int IdCount => FieldCount(IdFieldNumber);
        public int GetId(int index) => FieldItem<int>(IdFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<AcceptMailRequest, Builder>
        {
            public IPopsicleList<int> IdList => FieldList<int>(IdFieldNumber);
            public int IdCount => FieldCount(IdFieldNumber);
            public int GetId(int index) => FieldItem<int>(IdFieldNumber, index);
            public Builder SetId(int index, int value) => FieldSetItem(IdFieldNumber, index, value);
            public Builder AddId(int value) => FieldAdd(IdFieldNumber, value);
            public Builder AddRangeId(IEnumerable<int> values) => FieldAddRange(IdFieldNumber, values);
            public Builder ClearId() => FieldClear(IdFieldNumber);
        }
    }
}
