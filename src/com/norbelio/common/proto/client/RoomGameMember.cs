/*
 * Message type with one optional 64-bit integer field, UserId at number 1. Reads go through the
 * message and writes through its nested Builder. Both reach the field only by passing
 * UserIdFieldNumber to base helpers backed by the shared static s_fields table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RoomGameMember : GeneratedMessageLite<RoomGameMember, RoomGameMember.Builder>
    {
        public const int UserIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RoomGameMember, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);
        }
    }
}
