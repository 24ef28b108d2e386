using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MailResponse : GeneratedMessageLite<MailResponse, MailResponse.Builder>
    {
        static readonly FieldTable s_fields = new FieldTable();

        protected override FieldTable Fields => s_fields;

        public sealed class Builder : GeneratedBuilderLite<MailResponse, Builder>
        {
        }
    }
}
