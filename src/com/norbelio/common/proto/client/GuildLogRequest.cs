/*
 * Defines a request message with one optional int32 field, DataType, under tag 1. The message
 * reads it, and the Builder sets or clears it through the shared field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GuildLogRequest : GeneratedMessageLite<GuildLogRequest, GuildLogRequest.Builder>
    {
        public const int DataTypeFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(DataTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasDataType => FieldHas(DataTypeFieldNumber);
        /// <summary>
        /// DataType is a plain int rather than an enum, so this class places no limit on its
        /// values.
        /// </summary>
        public int DataType => FieldGet<int>(DataTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GuildLogRequest, Builder>
        {
            public bool HasDataType => FieldHas(DataTypeFieldNumber);
            public int DataType { get => FieldGet<int>(DataTypeFieldNumber); set => FieldSet(DataTypeFieldNumber, value); }
            public Builder SetDataType(int value) => FieldSet(DataTypeFieldNumber, value);
            public Builder ClearDataType() => FieldClear(DataTypeFieldNumber);
        }
    }
}
