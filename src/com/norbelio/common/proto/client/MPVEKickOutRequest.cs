/*
 * Describes a lite protobuf message with an int64 at field 1 and an int32 at field 2, plus a
 * nested Builder whose Set methods return the Builder for chaining. Each accessor looks up its
 * value in the base class by field number, against the shared static table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVEKickOutRequest : GeneratedMessageLite<MPVEKickOutRequest, MPVEKickOutRequest.Builder>
    {
        public const int UserIdFieldNumber = 1;
        public const int ServerIdFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Int32(ServerIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasServerId => FieldHas(ServerIdFieldNumber);
        public int ServerId => FieldGet<int>(ServerIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MPVEKickOutRequest, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasServerId => FieldHas(ServerIdFieldNumber);
            public int ServerId { get => FieldGet<int>(ServerIdFieldNumber); set => FieldSet(ServerIdFieldNumber, value); }
            public Builder SetServerId(int value) => FieldSet(ServerIdFieldNumber, value);
            public Builder ClearServerId() => FieldClear(ServerIdFieldNumber);
        }
    }
}
