/*
 * Carries a nickname change request as a single optional string under field 1, read through
 * HasNickName and NickName.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateNickNameRequest : GeneratedMessageLite<UpdateNickNameRequest, UpdateNickNameRequest.Builder>
    {
        public const int NickNameFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(NickNameFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// HasNickName reports whether field 1 was sent, which the string getter by itself does not
        /// show.
        /// </summary>
        public bool HasNickName => FieldHas(NickNameFieldNumber);
        public string NickName => FieldGet<string>(NickNameFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateNickNameRequest, Builder>
        {
            public bool HasNickName => FieldHas(NickNameFieldNumber);
            public string NickName { get => FieldGet<string>(NickNameFieldNumber); set => FieldSet(NickNameFieldNumber, value); }
            public Builder SetNickName(string value) => FieldSet(NickNameFieldNumber, value);
            public Builder ClearNickName() => FieldClear(NickNameFieldNumber);
        }
    }
}
