/*
 * Request carrying one optional string, RoomId, as field 1. The message reports presence and
 * returns the value. The builder sets it through a property or through a chainable SetRoomId, and
 * removes it with ClearRoomId.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncMPVPSecRequest : GeneratedMessageLite<SyncMPVPSecRequest, SyncMPVPSecRequest.Builder>
    {
        public const int RoomIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(RoomIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncMPVPSecRequest, Builder>
        {
            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            /// <summary>
            /// Both setter forms go to FieldSet, but only SetRoomId returns the Builder for
            /// chaining.
            /// </summary>
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);
        }
    }
}
