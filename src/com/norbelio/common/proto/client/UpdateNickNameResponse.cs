/*
 * Holds the reply to a nickname change: an UpdateNickNameErrorCode enum under field 1, a nickname
 * string under field 2 and a PlayerInfo message under field 3. Each field has a Has check and a
 * getter. The Builder sets each one, and the player record can also be set from a
 * PlayerInfo.Builder that is built at call time.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateNickNameResponse : GeneratedMessageLite<UpdateNickNameResponse, UpdateNickNameResponse.Builder>
    {
        public const int ErrorCodeFieldNumber = 1;
        public const int NickNameFieldNumber = 2;
        /// <summary>
        /// The accessors use the capitalisation PlayerINfo as it stands. Renaming it would change
        /// the public member names but not field number 3, which is what the wire uses.
        /// </summary>
        public const int PlayerINfoFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<UpdateNickNameErrorCode>(ErrorCodeFieldNumber),
            ProtoField.String(NickNameFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerINfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// ErrorCode is read as the enum type declared for field 1. Check HasErrorCode first,
        /// because the getter alone cannot show whether an error code was sent.
        /// </summary>
        public bool HasErrorCode => FieldHas(ErrorCodeFieldNumber);
        public UpdateNickNameErrorCode ErrorCode => FieldGet<UpdateNickNameErrorCode>(ErrorCodeFieldNumber);
        public bool HasNickName => FieldHas(NickNameFieldNumber);
        public string NickName => FieldGet<string>(NickNameFieldNumber);
        public bool HasPlayerINfo => FieldHas(PlayerINfoFieldNumber);
        public PlayerInfo PlayerINfo => FieldGet<PlayerInfo>(PlayerINfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateNickNameResponse, Builder>
        {
            public bool HasErrorCode => FieldHas(ErrorCodeFieldNumber);
            public UpdateNickNameErrorCode ErrorCode { get => FieldGet<UpdateNickNameErrorCode>(ErrorCodeFieldNumber); set => FieldSet(ErrorCodeFieldNumber, value); }
            public Builder SetErrorCode(UpdateNickNameErrorCode value) => FieldSet(ErrorCodeFieldNumber, value);
            public Builder ClearErrorCode() => FieldClear(ErrorCodeFieldNumber);

            public bool HasNickName => FieldHas(NickNameFieldNumber);
            public string NickName { get => FieldGet<string>(NickNameFieldNumber); set => FieldSet(NickNameFieldNumber, value); }
            public Builder SetNickName(string value) => FieldSet(NickNameFieldNumber, value);
            public Builder ClearNickName() => FieldClear(NickNameFieldNumber);

            public bool HasPlayerINfo => FieldHas(PlayerINfoFieldNumber);
            public PlayerInfo PlayerINfo { get => FieldGet<PlayerInfo>(PlayerINfoFieldNumber); set => FieldSet(PlayerINfoFieldNumber, value); }
            public Builder SetPlayerINfo(PlayerInfo value) => FieldSet(PlayerINfoFieldNumber, value);
            /// <summary>
            /// Builds the PlayerInfo.Builder immediately and stores only the built message; a null
            /// argument throws NullReferenceException at the Build() call.
            /// </summary>
            public Builder SetPlayerINfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerINfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerINfo() => FieldClear(PlayerINfoFieldNumber);
        }
    }
}
