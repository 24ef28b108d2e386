/*
 * Defines a push request message carrying a 64-bit user id, a room id string, a RoomGameType enum
 * and a nested GameData message, with a builder to fill them. The GameData payload is stored as a
 * whole message in field 4, so its own type tag, data and UUID travel inside that field. Each
 * accessor reaches its value through base-class helpers keyed by the field number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GamePushRequest : GeneratedMessageLite<GamePushRequest, GamePushRequest.Builder>
    {
        public const int UserIdFieldNumber = 1;
        public const int RoomIdFieldNumber = 2;
        public const int RoomGameTypeFieldNumber = 3;
        public const int DataFieldNumber = 4;

        /// <summary>
        /// Fields 1 and 2 have the same numbers and types as in ExitRoomRequest (64-bit user id,
        /// string room id), but the two tables are separate, and changing one does not change the
        /// other.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.String(RoomIdFieldNumber),
            ProtoField.Enum<RoomGameType>(RoomGameTypeFieldNumber),
            ProtoField.Message<GameData>(DataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);
        public bool HasRoomGameType => FieldHas(RoomGameTypeFieldNumber);
        public RoomGameType RoomGameType => FieldGet<RoomGameType>(RoomGameTypeFieldNumber);
        public bool HasData => FieldHas(DataFieldNumber);
        /// <summary>
        /// HasData tells whether field 4 is set. Check it before reading Data, because what an
        /// unset message field returns is up to the base class.
        /// </summary>
        public GameData Data => FieldGet<GameData>(DataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GamePushRequest, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);

            public bool HasRoomGameType => FieldHas(RoomGameTypeFieldNumber);
            public RoomGameType RoomGameType { get => FieldGet<RoomGameType>(RoomGameTypeFieldNumber); set => FieldSet(RoomGameTypeFieldNumber, value); }
            public Builder SetRoomGameType(RoomGameType value) => FieldSet(RoomGameTypeFieldNumber, value);
            public Builder ClearRoomGameType() => FieldClear(RoomGameTypeFieldNumber);

            public bool HasData => FieldHas(DataFieldNumber);
            public GameData Data { get => FieldGet<GameData>(DataFieldNumber); set => FieldSet(DataFieldNumber, value); }
            public Builder SetData(GameData value) => FieldSet(DataFieldNumber, value);
            /// <summary>
            /// Builds the given GameData builder at once and stores the result, so the caller does
            /// not need to call Build first.
            /// </summary>
            public Builder SetData(GameData.Builder builderForValue) => FieldSet(DataFieldNumber, builderForValue.Build());
            public Builder ClearData() => FieldClear(DataFieldNumber);
        }
    }
}
