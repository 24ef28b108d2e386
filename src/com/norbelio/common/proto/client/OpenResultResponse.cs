/*
 * Defines a message carrying two optional int32 values, LevelID as field 1 and HardLevelId as
 * field 2, and a nested Builder for setting them. The read-only message and the builder both send
 * every access through the two number constants into base-class helpers. The constant, the
 * FieldTable entry and the accessors must therefore stay in step.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class OpenResultResponse : GeneratedMessageLite<OpenResultResponse, OpenResultResponse.Builder>
    {
        /// <summary>
        /// As protobuf field numbers these get one-byte tags: an int32 varint at field 1 is tagged
        /// 1&lt;&lt;3|0 = 8, and at field 2 it is tagged 16.
        /// </summary>
        public const int LevelIDFieldNumber = 1;
        public const int HardLevelIdFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIDFieldNumber),
            ProtoField.Int32(HardLevelIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelID => FieldHas(LevelIDFieldNumber);
        public int LevelID => FieldGet<int>(LevelIDFieldNumber);
        public bool HasHardLevelId => FieldHas(HardLevelIdFieldNumber);
        public int HardLevelId => FieldGet<int>(HardLevelIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<OpenResultResponse, Builder>
        {
            public bool HasLevelID => FieldHas(LevelIDFieldNumber);
            public int LevelID { get => FieldGet<int>(LevelIDFieldNumber); set => FieldSet(LevelIDFieldNumber, value); }
            /// <summary>
            /// SetLevelID returns the builder so calls can chain, for example
            /// SetLevelID(4).SetHardLevelId(2). The LevelID property setter calls the same FieldSet
            /// and drops that return value.
            /// </summary>
            public Builder SetLevelID(int value) => FieldSet(LevelIDFieldNumber, value);
            public Builder ClearLevelID() => FieldClear(LevelIDFieldNumber);

            public bool HasHardLevelId => FieldHas(HardLevelIdFieldNumber);
            public int HardLevelId { get => FieldGet<int>(HardLevelIdFieldNumber); set => FieldSet(HardLevelIdFieldNumber, value); }
            public Builder SetHardLevelId(int value) => FieldSet(HardLevelIdFieldNumber, value);
            public Builder ClearHardLevelId() => FieldClear(HardLevelIdFieldNumber);
        }
    }
}
