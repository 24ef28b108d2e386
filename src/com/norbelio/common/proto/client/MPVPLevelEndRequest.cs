/*
 * Describes a lite protobuf request with a bool at field 1 and a nested PVPVideoData message at
 * field 2, plus a nested Builder. Each field has a presence check and a getter. The Builder sets
 * the video data from a finished message or from its builder, or clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVPLevelEndRequest : GeneratedMessageLite<MPVPLevelEndRequest, MPVPLevelEndRequest.Builder>
    {
        /// <summary>
        /// LevelClear is field 1 here but field 2 in MPVELevelEndRequest. Field numbers are per
        /// message, so each class must keep its own.
        /// </summary>
        public const int LevelClearFieldNumber = 1;
        public const int VideoDataFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.Message<PVPVideoData>(VideoDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        public bool HasVideoData => FieldHas(VideoDataFieldNumber);
        public PVPVideoData VideoData => FieldGet<PVPVideoData>(VideoDataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MPVPLevelEndRequest, Builder>
        {
            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
            public bool LevelClear { get => FieldGet<bool>(LevelClearFieldNumber); set => FieldSet(LevelClearFieldNumber, value); }
            public Builder SetLevelClear(bool value) => FieldSet(LevelClearFieldNumber, value);
            public Builder ClearLevelClear() => FieldClear(LevelClearFieldNumber);

            public bool HasVideoData => FieldHas(VideoDataFieldNumber);
            public PVPVideoData VideoData { get => FieldGet<PVPVideoData>(VideoDataFieldNumber); set => FieldSet(VideoDataFieldNumber, value); }
            public Builder SetVideoData(PVPVideoData value) => FieldSet(VideoDataFieldNumber, value);
            /// <summary>
            /// Calls Build on the passed builder while this method runs and stores the result in
            /// field 2; a null builder throws at that call.
            /// </summary>
            public Builder SetVideoData(PVPVideoData.Builder builderForValue) => FieldSet(VideoDataFieldNumber, builderForValue.Build());
            public Builder ClearVideoData() => FieldClear(VideoDataFieldNumber);
        }
    }
}
