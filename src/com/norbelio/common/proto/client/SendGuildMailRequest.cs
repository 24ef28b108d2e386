/*
 * Carries a guild mail as four string fields: Title (1), Content (2), SenderName (3) and Message
 * (4). The message offers a Has check and a getter per field; the Builder adds a property setter,
 * a chaining Set method and a Clear for each. Every accessor is a one-line call keyed by its field
 * number constant, so the four constants, the table and the accessors must agree.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SendGuildMailRequest : GeneratedMessageLite<SendGuildMailRequest, SendGuildMailRequest.Builder>
    {
        public const int TitleFieldNumber = 1;
        public const int ContentFieldNumber = 2;
        public const int SenderNameFieldNumber = 3;
        /// <summary>
        /// Content and Message are separate fields despite their similar names; each has its own
        /// number and accessors, and nothing here copies one into the other.
        /// </summary>
        public const int MessageFieldNumber = 4;

        /// <summary>
        /// All four entries are String kind, so in protobuf encoding each is length-delimited; for
        /// example, field 3 gets the tag (3 &lt;&lt; 3) | 2 = 26.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(TitleFieldNumber),
            ProtoField.String(ContentFieldNumber),
            ProtoField.String(SenderNameFieldNumber),
            ProtoField.String(MessageFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasTitle => FieldHas(TitleFieldNumber);
        public string Title => FieldGet<string>(TitleFieldNumber);
        public bool HasContent => FieldHas(ContentFieldNumber);
        public string Content => FieldGet<string>(ContentFieldNumber);
        public bool HasSenderName => FieldHas(SenderNameFieldNumber);
        public string SenderName => FieldGet<string>(SenderNameFieldNumber);
        public bool HasMessage => FieldHas(MessageFieldNumber);
        public string Message => FieldGet<string>(MessageFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SendGuildMailRequest, Builder>
        {
            public bool HasTitle => FieldHas(TitleFieldNumber);
            /// <summary>
            /// The property form and SetTitle reach the same FieldSet call; use SetTitle when
            /// chaining, as in SetTitle(t).SetContent(c).
            /// </summary>
            public string Title { get => FieldGet<string>(TitleFieldNumber); set => FieldSet(TitleFieldNumber, value); }
            public Builder SetTitle(string value) => FieldSet(TitleFieldNumber, value);
            public Builder ClearTitle() => FieldClear(TitleFieldNumber);

            public bool HasContent => FieldHas(ContentFieldNumber);
            public string Content { get => FieldGet<string>(ContentFieldNumber); set => FieldSet(ContentFieldNumber, value); }
            public Builder SetContent(string value) => FieldSet(ContentFieldNumber, value);
            public Builder ClearContent() => FieldClear(ContentFieldNumber);

            public bool HasSenderName => FieldHas(SenderNameFieldNumber);
            public string SenderName { get => FieldGet<string>(SenderNameFieldNumber); set => FieldSet(SenderNameFieldNumber, value); }
            public Builder SetSenderName(string value) => FieldSet(SenderNameFieldNumber, value);
            public Builder ClearSenderName() => FieldClear(SenderNameFieldNumber);

            public bool HasMessage => FieldHas(MessageFieldNumber);
            public string Message { get => FieldGet<string>(MessageFieldNumber); set => FieldSet(MessageFieldNumber, value); }
            public Builder SetMessage(string value) => FieldSet(MessageFieldNumber, value);
            public Builder ClearMessage() => FieldClear(MessageFieldNumber);
        }
    }
}
