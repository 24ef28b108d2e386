/*
 * Describes a lite protobuf response made of two nested messages, a LevelStartResponse at field 1
 * and a SyncHeart at field 2, with a nested Builder. Each field has a presence check and a getter.
 * The Builder can set each field from a finished message or from that message's builder, or clear
 * it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVELevelStartResponse : GeneratedMessageLite<MPVELevelStartResponse, MPVELevelStartResponse.Builder>
    {
        public const int LevelStartResponseFieldNumber = 1;
        public const int SyncHeartFieldNumber = 2;

        /// <summary>
        /// Both entries are message-typed, so their contents are defined by the LevelStartResponse
        /// and SyncHeart types and not by this table.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelStartResponse>(LevelStartResponseFieldNumber),
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelStartResponse => FieldHas(LevelStartResponseFieldNumber);
        public LevelStartResponse LevelStartResponse => FieldGet<LevelStartResponse>(LevelStartResponseFieldNumber);
        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MPVELevelStartResponse, Builder>
        {
            public bool HasLevelStartResponse => FieldHas(LevelStartResponseFieldNumber);
            public LevelStartResponse LevelStartResponse { get => FieldGet<LevelStartResponse>(LevelStartResponseFieldNumber); set => FieldSet(LevelStartResponseFieldNumber, value); }
            public Builder SetLevelStartResponse(LevelStartResponse value) => FieldSet(LevelStartResponseFieldNumber, value);
            /// <summary>
            /// Calls Build on the passed builder while this method runs and stores the resulting
            /// message in field 1; a null builder throws at that call.
            /// </summary>
            public Builder SetLevelStartResponse(LevelStartResponse.Builder builderForValue) => FieldSet(LevelStartResponseFieldNumber, builderForValue.Build());
            public Builder ClearLevelStartResponse() => FieldClear(LevelStartResponseFieldNumber);

            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            /// <summary>
            /// SyncHeart is set, read and cleared independently of field 1, so a response may carry
            /// either field, both or neither.
            /// </summary>
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);
        }
    }
}
