/*
 * A message with an empty field table, so neither it nor its Builder has any accessor of its own.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.server
{
    public sealed class WebActivityRecord : GeneratedMessageLite<WebActivityRecord, WebActivityRecord.Builder>
    {
        static readonly FieldTable s_fields = new FieldTable();

        protected override FieldTable Fields => s_fields;

        public sealed class Builder : GeneratedBuilderLite<WebActivityRecord, Builder>
        {
        }
    }
}
