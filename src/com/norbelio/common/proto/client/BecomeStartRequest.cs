/*
 * Defines a protocol buffer request with a single optional 32-bit integer field, number 1, and its
 * builder, both of which read and write the field through base-class helpers keyed by that number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BecomeStartRequest : GeneratedMessageLite<BecomeStartRequest, BecomeStartRequest.Builder>
    {
        public const int SysLevelIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysLevelIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Check this before reading SysLevelId when an unset field must be told apart from one set
        /// to zero.
        /// </summary>
        public bool HasSysLevelId => FieldHas(SysLevelIdFieldNumber);
        public int SysLevelId => FieldGet<int>(SysLevelIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BecomeStartRequest, Builder>
        {
            public bool HasSysLevelId => FieldHas(SysLevelIdFieldNumber);
            public int SysLevelId { get => FieldGet<int>(SysLevelIdFieldNumber); set => FieldSet(SysLevelIdFieldNumber, value); }
            public Builder SetSysLevelId(int value) => FieldSet(SysLevelIdFieldNumber, value);
            public Builder ClearSysLevelId() => FieldClear(SysLevelIdFieldNumber);
        }
    }
}
