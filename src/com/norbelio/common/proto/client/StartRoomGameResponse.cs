/*
 * Wraps a complete StartRoomGamePush as one nested message under field number 1, so the response
 * carries the same user list and chat room id as the push. The nested Builder accepts either a
 * finished message or a builder for one.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class StartRoomGameResponse : GeneratedMessageLite<StartRoomGameResponse, StartRoomGameResponse.Builder>
    {
        public const int StartRoomGamePushFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<StartRoomGamePush>(StartRoomGamePushFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasStartRoomGamePush => FieldHas(StartRoomGamePushFieldNumber);
        public StartRoomGamePush StartRoomGamePush => FieldGet<StartRoomGamePush>(StartRoomGamePushFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StartRoomGameResponse, Builder>
        {
            public bool HasStartRoomGamePush => FieldHas(StartRoomGamePushFieldNumber);
            public StartRoomGamePush StartRoomGamePush { get => FieldGet<StartRoomGamePush>(StartRoomGamePushFieldNumber); set => FieldSet(StartRoomGamePushFieldNumber, value); }
            public Builder SetStartRoomGamePush(StartRoomGamePush value) => FieldSet(StartRoomGamePushFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder at once and stores the result, so that builder must
            /// be complete at this point. A null argument throws before anything is stored.
            /// </summary>
            public Builder SetStartRoomGamePush(StartRoomGamePush.Builder builderForValue) => FieldSet(StartRoomGamePushFieldNumber, builderForValue.Build());
            public Builder ClearStartRoomGamePush() => FieldClear(StartRoomGamePushFieldNumber);
        }
    }
}
