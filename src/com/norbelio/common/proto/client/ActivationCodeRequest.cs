/*
 * Defines a request message holding an activation code string and two 32-bit ints, plus a nested
 * Builder that fills it. Both types look fields up by the numeric constants through the one static
 * field table. The message offers only Has checks and getters, while the Builder adds setters and
 * clear methods that return a Builder for chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ActivationCodeRequest : GeneratedMessageLite<ActivationCodeRequest, ActivationCodeRequest.Builder>
    {
        /// <summary>
        /// These numbers key every Has, get, set and clear call below, and the message and Builder
        /// share them, so renumbering one changes both.
        /// </summary>
        public const int ActivationCodeFieldNumber = 1;
        public const int ChannelIdFieldNumber = 2;
        public const int ZoneIdFieldNumber = 3;

        /// <summary>
        /// Lists each field's kind: field 1 is a string, and fields 2 and 3 are Int32, matching the
        /// accessors' generic types.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(ActivationCodeFieldNumber),
            ProtoField.Int32(ChannelIdFieldNumber),
            ProtoField.Int32(ZoneIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasActivationCode => FieldHas(ActivationCodeFieldNumber);
        public string ActivationCode => FieldGet<string>(ActivationCodeFieldNumber);
        public bool HasChannelId => FieldHas(ChannelIdFieldNumber);
        public int ChannelId => FieldGet<int>(ChannelIdFieldNumber);
        public bool HasZoneId => FieldHas(ZoneIdFieldNumber);
        public int ZoneId => FieldGet<int>(ZoneIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ActivationCodeRequest, Builder>
        {
            public bool HasActivationCode => FieldHas(ActivationCodeFieldNumber);
            public string ActivationCode { get => FieldGet<string>(ActivationCodeFieldNumber); set => FieldSet(ActivationCodeFieldNumber, value); }
            /// <summary>
            /// Writes the same slot as the ActivationCode property setter above; this form returns
            /// a Builder so calls can chain.
            /// </summary>
            public Builder SetActivationCode(string value) => FieldSet(ActivationCodeFieldNumber, value);
            public Builder ClearActivationCode() => FieldClear(ActivationCodeFieldNumber);

            public bool HasChannelId => FieldHas(ChannelIdFieldNumber);
            public int ChannelId { get => FieldGet<int>(ChannelIdFieldNumber); set => FieldSet(ChannelIdFieldNumber, value); }
            public Builder SetChannelId(int value) => FieldSet(ChannelIdFieldNumber, value);
            public Builder ClearChannelId() => FieldClear(ChannelIdFieldNumber);

            public bool HasZoneId => FieldHas(ZoneIdFieldNumber);
            public int ZoneId { get => FieldGet<int>(ZoneIdFieldNumber); set => FieldSet(ZoneIdFieldNumber, value); }
            public Builder SetZoneId(int value) => FieldSet(ZoneIdFieldNumber, value);
            public Builder ClearZoneId() => FieldClear(ZoneIdFieldNumber);
        }
    }
}
