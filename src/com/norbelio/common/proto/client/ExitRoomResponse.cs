/*
 * Defines a message type with an empty shared field table, so it declares no fields and its
 * builder adds nothing of its own.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ExitRoomResponse : GeneratedMessageLite<ExitRoomResponse, ExitRoomResponse.Builder>
    {
        static readonly FieldTable s_fields = new FieldTable();

        protected override FieldTable Fields => s_fields;

        public sealed class Builder : GeneratedBuilderLite<ExitRoomResponse, Builder>
        {
        }
    }
}
