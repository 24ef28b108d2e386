/*
 * Defines a message with three optional fields: an EGameDataType enum tag at field 1, a string
 * payload at field 2 and a string UUID at field 3, plus a builder to set them. Nothing in this
 * code ties the tag to the format of the payload. Getters and setters reach their values through
 * base-class helpers keyed by the field number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GameData : GeneratedMessageLite<GameData, GameData.Builder>
    {
        public const int DataTypeFieldNumber = 1;
        public const int DataFieldNumber = 2;
        public const int UUIDFieldNumber = 3;

        /// <summary>
        /// Field 1 is declared with the EGameDataType enum type, so both of its getters read it
        /// back with that same type argument; changing one without the other would break the match.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<EGameDataType>(DataTypeFieldNumber),
            ProtoField.String(DataFieldNumber),
            ProtoField.String(UUIDFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasDataType => FieldHas(DataTypeFieldNumber);
        public EGameDataType DataType => FieldGet<EGameDataType>(DataTypeFieldNumber);
        public bool HasData => FieldHas(DataFieldNumber);
        public string Data => FieldGet<string>(DataFieldNumber);
        public bool HasUUID => FieldHas(UUIDFieldNumber);
        public string UUID => FieldGet<string>(UUIDFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GameData, Builder>
        {
            public bool HasDataType => FieldHas(DataTypeFieldNumber);
            public EGameDataType DataType { get => FieldGet<EGameDataType>(DataTypeFieldNumber); set => FieldSet(DataTypeFieldNumber, value); }
            public Builder SetDataType(EGameDataType value) => FieldSet(DataTypeFieldNumber, value);
            public Builder ClearDataType() => FieldClear(DataTypeFieldNumber);

            public bool HasData => FieldHas(DataFieldNumber);
            public string Data { get => FieldGet<string>(DataFieldNumber); set => FieldSet(DataFieldNumber, value); }
            public Builder SetData(string value) => FieldSet(DataFieldNumber, value);
            public Builder ClearData() => FieldClear(DataFieldNumber);

            public bool HasUUID => FieldHas(UUIDFieldNumber);
            /// <summary>
            /// UUID is a plain string field, and this code does not check its format before passing
            /// it to FieldSet.
            /// </summary>
            public string UUID { get => FieldGet<string>(UUIDFieldNumber); set => FieldSet(UUIDFieldNumber, value); }
            public Builder SetUUID(string value) => FieldSet(UUIDFieldNumber, value);
            public Builder ClearUUID() => FieldClear(UUIDFieldNumber);
        }
    }
}
