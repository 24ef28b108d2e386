/*
 * Defines a message type whose shared field table is empty, so it declares no fields and its
 * builder adds nothing to the base class.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ExitMPVPRoomRequest : GeneratedMessageLite<ExitMPVPRoomRequest, ExitMPVPRoomRequest.Builder>
    {
        static readonly FieldTable s_fields = new FieldTable();

        protected override FieldTable Fields => s_fields;

        public sealed class Builder : GeneratedBuilderLite<ExitMPVPRoomRequest, Builder>
        {
        }
    }
}
