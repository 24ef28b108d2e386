/*
 * Describes a lite protobuf response with one repeated field of SimplePlayerInfo messages at field
 * 1, plus a nested Builder for filling it. The message offers the list, its count and indexed
 * items. The Builder adds replace-at-index, add, add-range and clear, each returning the Builder,
 * so a list can be built in one chained expression.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVPEnterResponse : GeneratedMessageLite<MPVPEnterResponse, MPVPEnterResponse.Builder>
    {
        public const int SimplePlayerInfosFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SimplePlayerInfo>(SimplePlayerInfosFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<SimplePlayerInfo> SimplePlayerInfosList => FieldList<SimplePlayerInfo>(SimplePlayerInfosFieldNumber);
        public int SimplePlayerInfosCount => FieldCount(SimplePlayerInfosFieldNumber);
        /// <summary>
        /// Although the getter's name is plural, it returns one item. Valid indexes are 0 to
        /// SimplePlayerInfosCount minus 1.
        /// </summary>
        public SimplePlayerInfo GetSimplePlayerInfos(int index) => FieldItem<SimplePlayerInfo>(SimplePlayerInfosFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<MPVPEnterResponse, Builder>
        {
            public IPopsicleList<SimplePlayerInfo> SimplePlayerInfosList => FieldList<SimplePlayerInfo>(SimplePlayerInfosFieldNumber);
            public int SimplePlayerInfosCount => FieldCount(SimplePlayerInfosFieldNumber);
            public SimplePlayerInfo GetSimplePlayerInfos(int index) => FieldItem<SimplePlayerInfo>(SimplePlayerInfosFieldNumber, index);
            public Builder SetSimplePlayerInfos(int index, SimplePlayerInfo value) => FieldSetItem(SimplePlayerInfosFieldNumber, index, value);
            public Builder AddSimplePlayerInfos(SimplePlayerInfo value) => FieldAdd(SimplePlayerInfosFieldNumber, value);
            /// <summary>
            /// Appends each value in enumeration order after the items already in the list, so two
            /// calls with two items each leave four.
            /// </summary>
            public Builder AddRangeSimplePlayerInfos(IEnumerable<SimplePlayerInfo> values) => FieldAddRange(SimplePlayerInfosFieldNumber, values);
            public Builder ClearSimplePlayerInfos() => FieldClear(SimplePlayerInfosFieldNumber);
        }
    }
}
