/*
 * Returns a string room id at number 1 and a nested RoomUserInfo message at number 2. The Builder
 * sets the nested message either directly or from a RoomUserInfo.Builder, which it builds at call
 * time.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CreateRoomResponse : GeneratedMessageLite<CreateRoomResponse, CreateRoomResponse.Builder>
    {
        public const int RoomIdFieldNumber = 1;
        public const int RoomUserInfoFieldNumber = 2;

        /// <summary>
        /// RoomId uses key 0x0A and RoomUserInfo uses key 0x12, and both are length-delimited. The
        /// nested message is therefore written as its byte length followed by its own encoded
        /// fields.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(RoomIdFieldNumber),
            ProtoField.Message<RoomUserInfo>(RoomUserInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);
        public bool HasRoomUserInfo => FieldHas(RoomUserInfoFieldNumber);
        public RoomUserInfo RoomUserInfo => FieldGet<RoomUserInfo>(RoomUserInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CreateRoomResponse, Builder>
        {
            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);

            public bool HasRoomUserInfo => FieldHas(RoomUserInfoFieldNumber);
            public RoomUserInfo RoomUserInfo { get => FieldGet<RoomUserInfo>(RoomUserInfoFieldNumber); set => FieldSet(RoomUserInfoFieldNumber, value); }
            public Builder SetRoomUserInfo(RoomUserInfo value) => FieldSet(RoomUserInfoFieldNumber, value);
            /// <summary>
            /// The passed builder is built at this call. It must already hold the wanted
            /// RoomUserInfo fields when this setter is called.
            /// </summary>
            public Builder SetRoomUserInfo(RoomUserInfo.Builder builderForValue) => FieldSet(RoomUserInfoFieldNumber, builderForValue.Build());
            public Builder ClearRoomUserInfo() => FieldClear(RoomUserInfoFieldNumber);
        }
    }
}
