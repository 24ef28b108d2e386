/*
 * Carries one optional bool, Isreset, as field 1. It is read through Isreset and HasIsreset, and
 * set or cleared through the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GodRoadRequest : GeneratedMessageLite<GodRoadRequest, GodRoadRequest.Builder>
    {
        public const int IsresetFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(IsresetFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Reports whether field 1 was set at all, which is a separate question from whether
        /// Isreset is true.
        /// </summary>
        public bool HasIsreset => FieldHas(IsresetFieldNumber);
        public bool Isreset => FieldGet<bool>(IsresetFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GodRoadRequest, Builder>
        {
            public bool HasIsreset => FieldHas(IsresetFieldNumber);
            public bool Isreset { get => FieldGet<bool>(IsresetFieldNumber); set => FieldSet(IsresetFieldNumber, value); }
            public Builder SetIsreset(bool value) => FieldSet(IsresetFieldNumber, value);
            public Builder ClearIsreset() => FieldClear(IsresetFieldNumber);
        }
    }
}
