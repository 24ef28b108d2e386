/*
 * Defines the protobuf-lite request carrying one int32 LevelId at field 1. Its Builder can set the
 * value through the property or SetLevelId and remove it with ClearLevelId. HasLevelId on either
 * side reports whether the field is present.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelStartRequest : GeneratedMessageLite<LevelStartRequest, LevelStartRequest.Builder>
    {
        public const int LevelIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LevelStartRequest, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);
        }
    }
}
