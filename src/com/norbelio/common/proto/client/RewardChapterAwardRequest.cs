/*
 * Request carrying two int fields, Star in field 1 and LevelId in field 2. The message exposes Has
 * checks and getters, and the Builder sets and clears each field separately.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RewardChapterAwardRequest : GeneratedMessageLite<RewardChapterAwardRequest, RewardChapterAwardRequest.Builder>
    {
        public const int StarFieldNumber = 1;
        public const int LevelIdFieldNumber = 2;

        /// <summary>
        /// Both are Int32 entries; their order matches field numbers 1 and 2 and the constants
        /// above.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(StarFieldNumber),
            ProtoField.Int32(LevelIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each field has its own Has check, so a request can carry Star without LevelId, or the
        /// reverse.
        /// </summary>
        public bool HasStar => FieldHas(StarFieldNumber);
        public int Star => FieldGet<int>(StarFieldNumber);
        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RewardChapterAwardRequest, Builder>
        {
            public bool HasStar => FieldHas(StarFieldNumber);
            public int Star { get => FieldGet<int>(StarFieldNumber); set => FieldSet(StarFieldNumber, value); }
            public Builder SetStar(int value) => FieldSet(StarFieldNumber, value);
            public Builder ClearStar() => FieldClear(StarFieldNumber);

            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            /// <summary>
            /// The LevelId property setter and SetLevelId write the same field; only the method
            /// returns the Builder.
            /// </summary>
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);
        }
    }
}
