/*
 * Defines a protocol-buffers message whose only content is a repeated list of MailInfo messages at
 * field number 1, together with a Builder to assemble it. Reads and writes on both sides pass
 * MailInfoFieldNumber to base-class list helpers, and the static s_fields table marks that number
 * as a repeated message field.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowMailResponse : GeneratedMessageLite<ShowMailResponse, ShowMailResponse.Builder>
    {
        public const int MailInfoFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<MailInfo>(MailInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<MailInfo> MailInfoList => FieldList<MailInfo>(MailInfoFieldNumber);
        public int MailInfoCount => FieldCount(MailInfoFieldNumber);
        /// <summary>
        /// Positions run from 0 to MailInfoCount - 1; with three mails, for example, the usable
        /// indexes are 0, 1 and 2.
        /// </summary>
        public MailInfo GetMailInfo(int index) => FieldItem<MailInfo>(MailInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<ShowMailResponse, Builder>
        {
            public IPopsicleList<MailInfo> MailInfoList => FieldList<MailInfo>(MailInfoFieldNumber);
            public int MailInfoCount => FieldCount(MailInfoFieldNumber);
            public MailInfo GetMailInfo(int index) => FieldItem<MailInfo>(MailInfoFieldNumber, index);
            public Builder SetMailInfo(int index, MailInfo value) => FieldSetItem(MailInfoFieldNumber, index, value);
            public Builder AddMailInfo(MailInfo value) => FieldAdd(MailInfoFieldNumber, value);
            public Builder AddRangeMailInfo(IEnumerable<MailInfo> values) => FieldAddRange(MailInfoFieldNumber, values);
            public Builder ClearMailInfo() => FieldClear(MailInfoFieldNumber);
        }
    }
}
