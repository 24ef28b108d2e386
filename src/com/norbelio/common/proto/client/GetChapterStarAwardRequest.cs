/*
 * Defines a request message that names a chapter star award by three optional fields: a
 * ChapterStarAwardType enum, a LevelType enum and a 32-bit chapter number, plus a builder. The
 * message side offers Has checks and getters, and the builder adds setters, chaining Set methods
 * and Clear methods. Every accessor goes through base-class field helpers keyed by a field number
 * constant, so each constant and its table entry must stay in step.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetChapterStarAwardRequest : GeneratedMessageLite<GetChapterStarAwardRequest, GetChapterStarAwardRequest.Builder>
    {
        public const int TypeFieldNumber = 1;
        public const int LevelTypeFieldNumber = 2;
        public const int ChapterFieldNumber = 3;

        /// <summary>
        /// Both enum fields are declared with their own enum types, and their getters read them
        /// back with the same type argument: ChapterStarAwardType for Type and LevelType for
        /// LevelType.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<ChapterStarAwardType>(TypeFieldNumber),
            ProtoField.Enum<LevelType>(LevelTypeFieldNumber),
            ProtoField.Int32(ChapterFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasType => FieldHas(TypeFieldNumber);
        public ChapterStarAwardType Type => FieldGet<ChapterStarAwardType>(TypeFieldNumber);
        public bool HasLevelType => FieldHas(LevelTypeFieldNumber);
        public LevelType LevelType => FieldGet<LevelType>(LevelTypeFieldNumber);
        public bool HasChapter => FieldHas(ChapterFieldNumber);
        /// <summary>
        /// Chapter is an int with no range check in this code, so any 32-bit value can be set and
        /// read.
        /// </summary>
        public int Chapter => FieldGet<int>(ChapterFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetChapterStarAwardRequest, Builder>
        {
            public bool HasType => FieldHas(TypeFieldNumber);
            public ChapterStarAwardType Type { get => FieldGet<ChapterStarAwardType>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(ChapterStarAwardType value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);

            public bool HasLevelType => FieldHas(LevelTypeFieldNumber);
            public LevelType LevelType { get => FieldGet<LevelType>(LevelTypeFieldNumber); set => FieldSet(LevelTypeFieldNumber, value); }
            public Builder SetLevelType(LevelType value) => FieldSet(LevelTypeFieldNumber, value);
            public Builder ClearLevelType() => FieldClear(LevelTypeFieldNumber);

            public bool HasChapter => FieldHas(ChapterFieldNumber);
            public int Chapter { get => FieldGet<int>(ChapterFieldNumber); set => FieldSet(ChapterFieldNumber, value); }
            /// <summary>
            /// SetChapter and ClearChapter return the builder, so calls can be chained, as in
            /// SetType(t).SetChapter(3).
            /// </summary>
            public Builder SetChapter(int value) => FieldSet(ChapterFieldNumber, value);
            public Builder ClearChapter() => FieldClear(ChapterFieldNumber);
        }
    }
}
