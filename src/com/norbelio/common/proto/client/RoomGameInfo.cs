/*
 * Describes one room game: a string room id in field 1, an owner as a SimplePlayerInfo sub-message
 * in field 2 and an int level id in field 3. RoomGameListResponse holds a list of these. The
 * message exposes a Has check and a getter per field. The Builder sets, clears or assigns each
 * field, taking the owner either built or as a builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RoomGameInfo : GeneratedMessageLite<RoomGameInfo, RoomGameInfo.Builder>
    {
        public const int RoomIdFieldNumber = 1;
        public const int OwnerFieldNumber = 2;
        public const int LevelIdFieldNumber = 3;

        /// <summary>
        /// Three entries of three kinds: a String, a nested Message and an Int32. In protobuf
        /// encoding they are tagged 0x0A, 0x12 and 0x18.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(RoomIdFieldNumber),
            ProtoField.Message<SimplePlayerInfo>(OwnerFieldNumber),
            ProtoField.Int32(LevelIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);
        public bool HasOwner => FieldHas(OwnerFieldNumber);
        public SimplePlayerInfo Owner => FieldGet<SimplePlayerInfo>(OwnerFieldNumber);
        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RoomGameInfo, Builder>
        {
            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);

            public bool HasOwner => FieldHas(OwnerFieldNumber);
            public SimplePlayerInfo Owner { get => FieldGet<SimplePlayerInfo>(OwnerFieldNumber); set => FieldSet(OwnerFieldNumber, value); }
            public Builder SetOwner(SimplePlayerInfo value) => FieldSet(OwnerFieldNumber, value);
            /// <summary>
            /// Calls Build() on the owner builder at this call and stores the built
            /// SimplePlayerInfo.
            /// </summary>
            public Builder SetOwner(SimplePlayerInfo.Builder builderForValue) => FieldSet(OwnerFieldNumber, builderForValue.Build());
            public Builder ClearOwner() => FieldClear(OwnerFieldNumber);

            /// <summary>
            /// LevelId is set apart from RoomId and Owner, so a room can be described with any
            /// subset of the three fields.
            /// </summary>
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);
        }
    }
}
