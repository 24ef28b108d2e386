/*
 * Holds one nested LoginResponse message as field 1. The message class only reads it, through
 * HasLoginResponse and the getter. The nested Builder sets, clears and tests the same field by the
 * same number constant, and each of its setters returns the builder so calls can be chained.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class XDLoginResponse : GeneratedMessageLite<XDLoginResponse, XDLoginResponse.Builder>
    {
        public const int LoginResponseFieldNumber = 1;

        /// <summary>
        /// Built once for the type and returned by Fields for every instance, so all messages share
        /// one field description.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LoginResponse>(LoginResponseFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLoginResponse => FieldHas(LoginResponseFieldNumber);
        public LoginResponse LoginResponse => FieldGet<LoginResponse>(LoginResponseFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<XDLoginResponse, Builder>
        {
            public bool HasLoginResponse => FieldHas(LoginResponseFieldNumber);
            public LoginResponse LoginResponse { get => FieldGet<LoginResponse>(LoginResponseFieldNumber); set => FieldSet(LoginResponseFieldNumber, value); }
            public Builder SetLoginResponse(LoginResponse value) => FieldSet(LoginResponseFieldNumber, value);
            /// <summary>
            /// Stores the result of builderForValue.Build() taken at this call, not the builder
            /// itself.
            /// </summary>
            public Builder SetLoginResponse(LoginResponse.Builder builderForValue) => FieldSet(LoginResponseFieldNumber, builderForValue.Build());
            public Builder ClearLoginResponse() => FieldClear(LoginResponseFieldNumber);
        }
    }
}
