/*
 * Describes a lite protobuf request with int32 fields at 1 and 2 and a string at field 3, plus a
 * nested Builder. For each field the Builder has a presence check, a getter, chaining setters and
 * a clear method. All values are stored and read by field number through the base class and the
 * shared static table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVELevelStartRequest : GeneratedMessageLite<MPVELevelStartRequest, MPVELevelStartRequest.Builder>
    {
        public const int LevelIdFieldNumber = 1;
        public const int LevelTypeFieldNumber = 2;
        public const int RoomIdFieldNumber = 3;

        /// <summary>
        /// LevelId and LevelType are both Int32, so swapping their numbers would still compile
        /// while the peer reads each value as the other.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Int32(LevelTypeFieldNumber),
            ProtoField.String(RoomIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        public bool HasLevelType => FieldHas(LevelTypeFieldNumber);
        public int LevelType => FieldGet<int>(LevelTypeFieldNumber);
        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MPVELevelStartRequest, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

            public bool HasLevelType => FieldHas(LevelTypeFieldNumber);
            public int LevelType { get => FieldGet<int>(LevelTypeFieldNumber); set => FieldSet(LevelTypeFieldNumber, value); }
            public Builder SetLevelType(int value) => FieldSet(LevelTypeFieldNumber, value);
            public Builder ClearLevelType() => FieldClear(LevelTypeFieldNumber);

            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            /// <summary>
            /// The field number counts, not the name: RoomId is field 3 here, field 2 in the enter
            /// requests and field 5 in MPVELevelEndRequest. The same room string therefore sits
            /// under a different tag in each message.
            /// </summary>
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);
        }
    }
}
