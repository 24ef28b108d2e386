/*
 * Returns a list of MyMercenaryInfo messages as repeated field 1 and nothing else. The message
 * offers the list, its count and indexed reads. The Builder adds indexed replace, single and bulk
 * append, and clear, all keyed by MyMercenaryInfoFieldNumber.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SendMercenaryResponse : GeneratedMessageLite<SendMercenaryResponse, SendMercenaryResponse.Builder>
    {
        public const int MyMercenaryInfoFieldNumber = 1;

        /// <summary>
        /// As a repeated field it has no Has check, so through these accessors an empty result and
        /// an absent field look the same to a reader.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<MyMercenaryInfo>(MyMercenaryInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<MyMercenaryInfo> MyMercenaryInfoList => FieldList<MyMercenaryInfo>(MyMercenaryInfoFieldNumber);
        public int MyMercenaryInfoCount => FieldCount(MyMercenaryInfoFieldNumber);
        public MyMercenaryInfo GetMyMercenaryInfo(int index) => FieldItem<MyMercenaryInfo>(MyMercenaryInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SendMercenaryResponse, Builder>
        {
            public IPopsicleList<MyMercenaryInfo> MyMercenaryInfoList => FieldList<MyMercenaryInfo>(MyMercenaryInfoFieldNumber);
            public int MyMercenaryInfoCount => FieldCount(MyMercenaryInfoFieldNumber);
            public MyMercenaryInfo GetMyMercenaryInfo(int index) => FieldItem<MyMercenaryInfo>(MyMercenaryInfoFieldNumber, index);
            /// <summary>
            /// SetMyMercenaryInfo takes a built MyMercenaryInfo, not its builder, unlike the
            /// singular message setters in these classes that also accept a builder.
            /// </summary>
            public Builder SetMyMercenaryInfo(int index, MyMercenaryInfo value) => FieldSetItem(MyMercenaryInfoFieldNumber, index, value);
            public Builder AddMyMercenaryInfo(MyMercenaryInfo value) => FieldAdd(MyMercenaryInfoFieldNumber, value);
            public Builder AddRangeMyMercenaryInfo(IEnumerable<MyMercenaryInfo> values) => FieldAddRange(MyMercenaryInfoFieldNumber, values);
            public Builder ClearMyMercenaryInfo() => FieldClear(MyMercenaryInfoFieldNumber);
        }
    }
}
