/*
 * Defines a protobuf message with no fields. Its field table is empty, so the message and its
 * builder hold no data of their own.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PVPVideoData : GeneratedMessageLite<PVPVideoData, PVPVideoData.Builder>
    {
        static readonly FieldTable s_fields = new FieldTable();

        protected override FieldTable Fields => s_fields;

        public sealed class Builder : GeneratedBuilderLite<PVPVideoData, Builder>
        {
        }
    }
}
