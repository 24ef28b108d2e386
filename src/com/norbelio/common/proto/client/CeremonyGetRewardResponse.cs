/*
 * Wraps one CeremonyState under field number 1. The nested Builder accepts either a built
 * CeremonyState or that type's Builder, which it builds before storing.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CeremonyGetRewardResponse : GeneratedMessageLite<CeremonyGetRewardResponse, CeremonyGetRewardResponse.Builder>
    {
        public const int CeremonyStateFieldNumber = 1;

        /// <summary>
        /// Message&lt;CeremonyState&gt; makes number 1 a nested message, so the fields inside it
        /// are defined by CeremonyState's own table.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CeremonyState>(CeremonyStateFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasCeremonyState => FieldHas(CeremonyStateFieldNumber);
        public CeremonyState CeremonyState => FieldGet<CeremonyState>(CeremonyStateFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CeremonyGetRewardResponse, Builder>
        {
            public bool HasCeremonyState => FieldHas(CeremonyStateFieldNumber);
            public CeremonyState CeremonyState { get => FieldGet<CeremonyState>(CeremonyStateFieldNumber); set => FieldSet(CeremonyStateFieldNumber, value); }
            public Builder SetCeremonyState(CeremonyState value) => FieldSet(CeremonyStateFieldNumber, value);
            /// <summary>
            /// Build is called here, so the field holds the built state rather than the builder
            /// that was passed in.
            /// </summary>
            public Builder SetCeremonyState(CeremonyState.Builder builderForValue) => FieldSet(CeremonyStateFieldNumber, builderForValue.Build());
            public Builder ClearCeremonyState() => FieldClear(CeremonyStateFieldNumber);
        }
    }
}
