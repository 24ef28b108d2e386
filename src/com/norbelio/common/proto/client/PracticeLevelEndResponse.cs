/*
 * Wraps one LevelEndResponse message under field 1 as a protobuf message of its own. The message
 * gives read-only presence and value accessors. The nested Builder sets, replaces or clears that
 * one field, and each of its methods returns the builder so calls can chain.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PracticeLevelEndResponse : GeneratedMessageLite<PracticeLevelEndResponse, PracticeLevelEndResponse.Builder>
    {
        public const int LevelEndResponseFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelEndResponse>(LevelEndResponseFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelEndResponse => FieldHas(LevelEndResponseFieldNumber);
        public LevelEndResponse LevelEndResponse => FieldGet<LevelEndResponse>(LevelEndResponseFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PracticeLevelEndResponse, Builder>
        {
            public bool HasLevelEndResponse => FieldHas(LevelEndResponseFieldNumber);
            public LevelEndResponse LevelEndResponse { get => FieldGet<LevelEndResponse>(LevelEndResponseFieldNumber); set => FieldSet(LevelEndResponseFieldNumber, value); }
            public Builder SetLevelEndResponse(LevelEndResponse value) => FieldSet(LevelEndResponseFieldNumber, value);
            /// <summary>
            /// Calls Build on builderForValue at once and stores the resulting message. A null
            /// builderForValue throws at that Build call, before FieldSet runs.
            /// </summary>
            public Builder SetLevelEndResponse(LevelEndResponse.Builder builderForValue) => FieldSet(LevelEndResponseFieldNumber, builderForValue.Build());
            public Builder ClearLevelEndResponse() => FieldClear(LevelEndResponseFieldNumber);
        }
    }
}
