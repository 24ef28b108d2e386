/*
 * Defines a request with one optional LevelType enum field under tag 1, read through the message
 * and set or cleared through its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelDataRequest : GeneratedMessageLite<LevelDataRequest, LevelDataRequest.Builder>
    {
        public const int LevelTypeFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<LevelType>(LevelTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelType => FieldHas(LevelTypeFieldNumber);
        /// <summary>
        /// The table declares tag 1 as ProtoField.Enum&lt;LevelType&gt;, so both the getter and the
        /// Builder property read and write LevelType rather than int.
        /// </summary>
        public LevelType LevelType => FieldGet<LevelType>(LevelTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LevelDataRequest, Builder>
        {
            public bool HasLevelType => FieldHas(LevelTypeFieldNumber);
            public LevelType LevelType { get => FieldGet<LevelType>(LevelTypeFieldNumber); set => FieldSet(LevelTypeFieldNumber, value); }
            public Builder SetLevelType(LevelType value) => FieldSet(LevelTypeFieldNumber, value);
            public Builder ClearLevelType() => FieldClear(LevelTypeFieldNumber);
        }
    }
}
