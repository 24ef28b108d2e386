/*
 * Defines a message with eight optional fields: integers under 1, 2, 7 and 8, strings under 3, 4
 * and 5, and a nested MailAttachment under 6. The Builder mirrors each field with a Has check, a
 * get/set property, a chaining Set method and a Clear method, all forwarding to inherited helpers
 * keyed by the field-number constants. s_fields is the single table that tells the base class each
 * number's type, and neither class holds storage of its own.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MailInfo : GeneratedMessageLite<MailInfo, MailInfo.Builder>
    {
        /// <summary>
        /// MailIdFieldNumber and IdFieldNumber are distinct tags, so the two integers travel and
        /// are read independently. Renumbering either one breaks peers.
        /// </summary>
        public const int MailIdFieldNumber = 1;
        public const int IdFieldNumber = 2;
        public const int TitleFieldNumber = 3;
        public const int SenderNameFieldNumber = 4;
        public const int ContentFieldNumber = 5;
        public const int MailAttachmentFieldNumber = 6;
        public const int CreateTimeSecondFieldNumber = 7;
        /// <summary>
        /// IsRead is declared as Int32, not Bool, in s_fields. It therefore carries any integer,
        /// and its getter returns int rather than bool.
        /// </summary>
        public const int IsReadFieldNumber = 8;

        /// <summary>
        /// Each accessor passes a field number, not a position, into the Field* helpers. The
        /// Message&lt;MailAttachment&gt; entry makes field 6 a single nested message, unlike the
        /// repeated items inside MailAttachment itself.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(MailIdFieldNumber),
            ProtoField.Int32(IdFieldNumber),
            ProtoField.String(TitleFieldNumber),
            ProtoField.String(SenderNameFieldNumber),
            ProtoField.String(ContentFieldNumber),
            ProtoField.Message<MailAttachment>(MailAttachmentFieldNumber),
            ProtoField.Int32(CreateTimeSecondFieldNumber),
            ProtoField.Int32(IsReadFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasMailId => FieldHas(MailIdFieldNumber);
        public int MailId => FieldGet<int>(MailIdFieldNumber);
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasTitle => FieldHas(TitleFieldNumber);
        public string Title => FieldGet<string>(TitleFieldNumber);
        public bool HasSenderName => FieldHas(SenderNameFieldNumber);
        public string SenderName => FieldGet<string>(SenderNameFieldNumber);
        public bool HasContent => FieldHas(ContentFieldNumber);
        public string Content => FieldGet<string>(ContentFieldNumber);
        /// <summary>
        /// Attachment data sits two levels down: MailAttachment.MailAttachmentItemList holds the
        /// items. A reader checks HasMailAttachment first and then walks that list.
        /// </summary>
        public bool HasMailAttachment => FieldHas(MailAttachmentFieldNumber);
        public MailAttachment MailAttachment => FieldGet<MailAttachment>(MailAttachmentFieldNumber);
        public bool HasCreateTimeSecond => FieldHas(CreateTimeSecondFieldNumber);
        public int CreateTimeSecond => FieldGet<int>(CreateTimeSecondFieldNumber);
        public bool HasIsRead => FieldHas(IsReadFieldNumber);
        public int IsRead => FieldGet<int>(IsReadFieldNumber);

        /// <summary>
        /// Unlike MercenaryInfo's builder, this builder has no SetMailAttachment overload that
        /// takes a builder. Callers must call Build() on a MailAttachment.Builder themselves before
        /// passing the result in.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<MailInfo, Builder>
        {
            public bool HasMailId => FieldHas(MailIdFieldNumber);
            public int MailId { get => FieldGet<int>(MailIdFieldNumber); set => FieldSet(MailIdFieldNumber, value); }
            public Builder SetMailId(int value) => FieldSet(MailIdFieldNumber, value);
            public Builder ClearMailId() => FieldClear(MailIdFieldNumber);

            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasTitle => FieldHas(TitleFieldNumber);
            public string Title { get => FieldGet<string>(TitleFieldNumber); set => FieldSet(TitleFieldNumber, value); }
            public Builder SetTitle(string value) => FieldSet(TitleFieldNumber, value);
            public Builder ClearTitle() => FieldClear(TitleFieldNumber);

            public bool HasSenderName => FieldHas(SenderNameFieldNumber);
            public string SenderName { get => FieldGet<string>(SenderNameFieldNumber); set => FieldSet(SenderNameFieldNumber, value); }
            public Builder SetSenderName(string value) => FieldSet(SenderNameFieldNumber, value);
            public Builder ClearSenderName() => FieldClear(SenderNameFieldNumber);

            public bool HasContent => FieldHas(ContentFieldNumber);
            public string Content { get => FieldGet<string>(ContentFieldNumber); set => FieldSet(ContentFieldNumber, value); }
            public Builder SetContent(string value) => FieldSet(ContentFieldNumber, value);
            public Builder ClearContent() => FieldClear(ContentFieldNumber);

            public bool HasMailAttachment => FieldHas(MailAttachmentFieldNumber);
            /// <summary>
            /// The property setter and SetMailAttachment both write through FieldSet. Only the Set
            /// form returns the builder for chaining.
            /// </summary>
            public MailAttachment MailAttachment { get => FieldGet<MailAttachment>(MailAttachmentFieldNumber); set => FieldSet(MailAttachmentFieldNumber, value); }
            public Builder SetMailAttachment(MailAttachment value) => FieldSet(MailAttachmentFieldNumber, value);
            public Builder ClearMailAttachment() => FieldClear(MailAttachmentFieldNumber);

            public bool HasCreateTimeSecond => FieldHas(CreateTimeSecondFieldNumber);
            public int CreateTimeSecond { get => FieldGet<int>(CreateTimeSecondFieldNumber); set => FieldSet(CreateTimeSecondFieldNumber, value); }
            public Builder SetCreateTimeSecond(int value) => FieldSet(CreateTimeSecondFieldNumber, value);
            public Builder ClearCreateTimeSecond() => FieldClear(CreateTimeSecondFieldNumber);

            public bool HasIsRead => FieldHas(IsReadFieldNumber);
            public int IsRead { get => FieldGet<int>(IsReadFieldNumber); set => FieldSet(IsReadFieldNumber, value); }
            public Builder SetIsRead(int value) => FieldSet(IsReadFieldNumber, value);
            public Builder ClearIsRead() => FieldClear(IsReadFieldNumber);
        }
    }
}
