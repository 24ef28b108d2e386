/*
 * Defines a response message that wraps one nested RoomUserInfoPush message under tag 1. Its
 * Builder accepts either a built RoomUserInfoPush or a builder for one.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EnterRoomResponse : GeneratedMessageLite<EnterRoomResponse, EnterRoomResponse.Builder>
    {
        public const int RoomUserInfoPushFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<RoomUserInfoPush>(RoomUserInfoPushFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Check HasRoomUserInfoPush before using RoomUserInfoPush whenever the sender may leave it
        /// unset.
        /// </summary>
        public bool HasRoomUserInfoPush => FieldHas(RoomUserInfoPushFieldNumber);
        public RoomUserInfoPush RoomUserInfoPush => FieldGet<RoomUserInfoPush>(RoomUserInfoPushFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EnterRoomResponse, Builder>
        {
            public bool HasRoomUserInfoPush => FieldHas(RoomUserInfoPushFieldNumber);
            public RoomUserInfoPush RoomUserInfoPush { get => FieldGet<RoomUserInfoPush>(RoomUserInfoPushFieldNumber); set => FieldSet(RoomUserInfoPushFieldNumber, value); }
            public Builder SetRoomUserInfoPush(RoomUserInfoPush value) => FieldSet(RoomUserInfoPushFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the nested builder and stores the built message, so the
            /// caller does not need to build it first.
            /// </summary>
            public Builder SetRoomUserInfoPush(RoomUserInfoPush.Builder builderForValue) => FieldSet(RoomUserInfoPushFieldNumber, builderForValue.Build());
            public Builder ClearRoomUserInfoPush() => FieldClear(RoomUserInfoPushFieldNumber);
        }
    }
}
