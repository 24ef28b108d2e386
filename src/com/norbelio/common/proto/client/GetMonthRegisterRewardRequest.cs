/*
 * Defines a request message with a single optional 32-bit field, SysMonthRegisterId at field 1,
 * and a builder that sets, reads or clears it through base-class helpers keyed by that field
 * number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetMonthRegisterRewardRequest : GeneratedMessageLite<GetMonthRegisterRewardRequest, GetMonthRegisterRewardRequest.Builder>
    {
        public const int SysMonthRegisterIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysMonthRegisterIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysMonthRegisterId => FieldHas(SysMonthRegisterIdFieldNumber);
        public int SysMonthRegisterId => FieldGet<int>(SysMonthRegisterIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetMonthRegisterRewardRequest, Builder>
        {
            public bool HasSysMonthRegisterId => FieldHas(SysMonthRegisterIdFieldNumber);
            /// <summary>
            /// The property and SetSysMonthRegisterId write the same field; use the method form
            /// when chaining builder calls, and ClearSysMonthRegisterId to drop the value.
            /// </summary>
            public int SysMonthRegisterId { get => FieldGet<int>(SysMonthRegisterIdFieldNumber); set => FieldSet(SysMonthRegisterIdFieldNumber, value); }
            public Builder SetSysMonthRegisterId(int value) => FieldSet(SysMonthRegisterIdFieldNumber, value);
            public Builder ClearSysMonthRegisterId() => FieldClear(SysMonthRegisterIdFieldNumber);
        }
    }
}
