/*
 * Sends one int32, SysCeremonyId, under number 1; the nested Builder sets or clears it, and each
 * accessor passes SysCeremonyIdFieldNumber to the base helpers.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CeremonyGetRewardRequest : GeneratedMessageLite<CeremonyGetRewardRequest, CeremonyGetRewardRequest.Builder>
    {
        public const int SysCeremonyIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysCeremonyIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The same number 1 carries SysCeremonyId in CeremonyState, which is the type
        /// CeremonyGetRewardResponse returns.
        /// </summary>
        public bool HasSysCeremonyId => FieldHas(SysCeremonyIdFieldNumber);
        public int SysCeremonyId => FieldGet<int>(SysCeremonyIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CeremonyGetRewardRequest, Builder>
        {
            public bool HasSysCeremonyId => FieldHas(SysCeremonyIdFieldNumber);
            public int SysCeremonyId { get => FieldGet<int>(SysCeremonyIdFieldNumber); set => FieldSet(SysCeremonyIdFieldNumber, value); }
            public Builder SetSysCeremonyId(int value) => FieldSet(SysCeremonyIdFieldNumber, value);
            public Builder ClearSysCeremonyId() => FieldClear(SysCeremonyIdFieldNumber);
        }
    }
}
