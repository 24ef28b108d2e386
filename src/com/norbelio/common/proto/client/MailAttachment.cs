/*
 * Defines a message that pairs an optional currency string (field 1) with an ordered, repeatable
 * list of MailAttachmentItem messages (field 2), plus a Builder that fills both. Neither class
 * stores anything itself. Every accessor forwards to the inherited Field* helpers keyed by the
 * field-number constants, and s_fields tells the base class each number's type and whether it
 * repeats. A caller fills a Builder, then reads the message through the Has and Get members and
 * the list accessors.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class MailAttachment : GeneratedMessageLite<MailAttachment, MailAttachment.Builder>
    {
        /// <summary>
        /// Field numbers are the tags written on the wire under the protocol buffers format, so
        /// changing one stops any peer that still uses the old number from reading the field.
        /// </summary>
        public const int CurrencyFieldNumber = 1;
        public const int MailAttachmentItemFieldNumber = 2;

        /// <summary>
        /// One table is shared by every instance. The Repeated marker on field 2 is what lets it
        /// hold many items in order rather than one.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(CurrencyFieldNumber),
            ProtoField.Message<MailAttachmentItem>(MailAttachmentItemFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasCurrency => FieldHas(CurrencyFieldNumber);
        public string Currency => FieldGet<string>(CurrencyFieldNumber);
        public IList<MailAttachmentItem> MailAttachmentItemList => FieldList<MailAttachmentItem>(MailAttachmentItemFieldNumber);
        public int MailAttachmentItemCount => FieldCount(MailAttachmentItemFieldNumber);
        public MailAttachmentItem GetMailAttachmentItem(int index) => FieldItem<MailAttachmentItem>(MailAttachmentItemFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<MailAttachment, Builder>
        {
            public bool HasCurrency => FieldHas(CurrencyFieldNumber);
            public string Currency { get => FieldGet<string>(CurrencyFieldNumber); set => FieldSet(CurrencyFieldNumber, value); }
            public Builder SetCurrency(string value) => FieldSet(CurrencyFieldNumber, value);
            public Builder ClearCurrency() => FieldClear(CurrencyFieldNumber);

            public IPopsicleList<MailAttachmentItem> MailAttachmentItemList => FieldList<MailAttachmentItem>(MailAttachmentItemFieldNumber);
            public int MailAttachmentItemCount => FieldCount(MailAttachmentItemFieldNumber);
            public MailAttachmentItem GetMailAttachmentItem(int index) => FieldItem<MailAttachmentItem>(MailAttachmentItemFieldNumber, index);
            public Builder SetMailAttachmentItem(int index, MailAttachmentItem value) => FieldSetItem(MailAttachmentItemFieldNumber, index, value);
            public Builder AddMailAttachmentItem(MailAttachmentItem value) => FieldAdd(MailAttachmentItemFieldNumber, value);
            public Builder AddRangeMailAttachmentItem(IEnumerable<MailAttachmentItem> values) => FieldAddRange(MailAttachmentItemFieldNumber, values);
            public Builder ClearMailAttachmentItem() => FieldClear(MailAttachmentItemFieldNumber);
        }
    }
}
