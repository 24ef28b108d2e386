/*
 * Message with an empty field table and no accessors on either class, so an instance holds no
 * fields and its builder only builds it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncMPVPCardsRequest : GeneratedMessageLite<SyncMPVPCardsRequest, SyncMPVPCardsRequest.Builder>
    {
        static readonly FieldTable s_fields = new FieldTable();

        protected override FieldTable Fields => s_fields;

        public sealed class Builder : GeneratedBuilderLite<SyncMPVPCardsRequest, Builder>
        {
        }
    }
}
