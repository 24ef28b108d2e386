/*
 * Defines a protocol-buffers message whose only content is a repeated list of MercenaryInfo
 * messages under field number 1, plus a Builder for assembling one. Every accessor on the message
 * and on the Builder passes MercenaryInfoFieldNumber to a base-class helper. The static s_fields
 * table, returned through Fields, is what tells the base class that number 1 holds a repeated
 * message of that type.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowGuildMercenaryResponse : GeneratedMessageLite<ShowGuildMercenaryResponse, ShowGuildMercenaryResponse.Builder>
    {
        public const int MercenaryInfoFieldNumber = 1;

        /// <summary>
        /// Built once for the type and shared by every instance; the number here is the field's tag
        /// in the encoded data, so changing it breaks exchange with any peer still using 1.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<MercenaryInfo>(MercenaryInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<MercenaryInfo> MercenaryInfoList => FieldList<MercenaryInfo>(MercenaryInfoFieldNumber);
        public int MercenaryInfoCount => FieldCount(MercenaryInfoFieldNumber);
        public MercenaryInfo GetMercenaryInfo(int index) => FieldItem<MercenaryInfo>(MercenaryInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<ShowGuildMercenaryResponse, Builder>
        {
            public IPopsicleList<MercenaryInfo> MercenaryInfoList => FieldList<MercenaryInfo>(MercenaryInfoFieldNumber);
            public int MercenaryInfoCount => FieldCount(MercenaryInfoFieldNumber);
            public MercenaryInfo GetMercenaryInfo(int index) => FieldItem<MercenaryInfo>(MercenaryInfoFieldNumber, index);
            public Builder SetMercenaryInfo(int index, MercenaryInfo value) => FieldSetItem(MercenaryInfoFieldNumber, index, value);
            public Builder AddMercenaryInfo(MercenaryInfo value) => FieldAdd(MercenaryInfoFieldNumber, value);
            public Builder AddRangeMercenaryInfo(IEnumerable<MercenaryInfo> values) => FieldAddRange(MercenaryInfoFieldNumber, values);
            public Builder ClearMercenaryInfo() => FieldClear(MercenaryInfoFieldNumber);
        }
    }
}
