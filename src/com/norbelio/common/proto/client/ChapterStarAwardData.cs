/*
 * Carries three int32 fields, Chapter, EliteOrCommon and StarAwardType, under numbers 1 to 3. On
 * the message each field has a Has flag and a getter; on the Builder each has a property, a
 * chained setter and a Clear.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ChapterStarAwardData : GeneratedMessageLite<ChapterStarAwardData, ChapterStarAwardData.Builder>
    {
        public const int ChapterFieldNumber = 1;
        public const int EliteOrCommonFieldNumber = 2;
        public const int StarAwardTypeFieldNumber = 3;

        /// <summary>
        /// StarAwardType is declared as Int32 rather than Enum&lt;ChapterStarAwardType&gt;, so its
        /// value is a bare number; the ChapterStarAwardType enum declares no members to map it
        /// onto.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ChapterFieldNumber),
            ProtoField.Int32(EliteOrCommonFieldNumber),
            ProtoField.Int32(StarAwardTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasChapter => FieldHas(ChapterFieldNumber);
        public int Chapter => FieldGet<int>(ChapterFieldNumber);
        public bool HasEliteOrCommon => FieldHas(EliteOrCommonFieldNumber);
        /// <summary>
        /// EliteOrCommon is an int too, and no enum here lists its allowed values.
        /// </summary>
        public int EliteOrCommon => FieldGet<int>(EliteOrCommonFieldNumber);
        public bool HasStarAwardType => FieldHas(StarAwardTypeFieldNumber);
        public int StarAwardType => FieldGet<int>(StarAwardTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ChapterStarAwardData, Builder>
        {
            public bool HasChapter => FieldHas(ChapterFieldNumber);
            public int Chapter { get => FieldGet<int>(ChapterFieldNumber); set => FieldSet(ChapterFieldNumber, value); }
            public Builder SetChapter(int value) => FieldSet(ChapterFieldNumber, value);
            public Builder ClearChapter() => FieldClear(ChapterFieldNumber);

            public bool HasEliteOrCommon => FieldHas(EliteOrCommonFieldNumber);
            public int EliteOrCommon { get => FieldGet<int>(EliteOrCommonFieldNumber); set => FieldSet(EliteOrCommonFieldNumber, value); }
            /// <summary>
            /// Each setter returns a Builder, so one entry can be filled in a single chain before
            /// Build.
            /// </summary>
            public Builder SetEliteOrCommon(int value) => FieldSet(EliteOrCommonFieldNumber, value);
            public Builder ClearEliteOrCommon() => FieldClear(EliteOrCommonFieldNumber);

            public bool HasStarAwardType => FieldHas(StarAwardTypeFieldNumber);
            public int StarAwardType { get => FieldGet<int>(StarAwardTypeFieldNumber); set => FieldSet(StarAwardTypeFieldNumber, value); }
            public Builder SetStarAwardType(int value) => FieldSet(StarAwardTypeFieldNumber, value);
            public Builder ClearStarAwardType() => FieldClear(StarAwardTypeFieldNumber);
        }
    }
}
