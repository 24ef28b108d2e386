/*
 * Describes one level's state as five optional fields: the level id, a star count, a daily count,
 * a daily buy count and a chapter-reward flag. A shared static table declares four int32 fields
 * and one bool. The message exposes read-only Has/get pairs, and the nested Builder mirrors them
 * with setters and clearers keyed by the same tag constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelData : GeneratedMessageLite<LevelData, LevelData.Builder>
    {
        /// <summary>
        /// Tags 1 to 5 identify fields on the wire and belong to this message alone, so LevelId's
        /// tag 1 here is unrelated to tag 1 in any other message.
        /// </summary>
        public const int LevelIdFieldNumber = 1;
        public const int StarFieldNumber = 2;
        public const int DailyCountFieldNumber = 3;
        public const int DailyBuyCountFieldNumber = 4;
        public const int RewardedChapterFieldNumber = 5;

        /// <summary>
        /// The Bool entry for tag 5 must stay in step with the FieldGet&lt;bool&gt; and FieldSet
        /// calls used for RewardedChapter.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Int32(StarFieldNumber),
            ProtoField.Int32(DailyCountFieldNumber),
            ProtoField.Int32(DailyBuyCountFieldNumber),
            ProtoField.Bool(RewardedChapterFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        public bool HasStar => FieldHas(StarFieldNumber);
        public int Star => FieldGet<int>(StarFieldNumber);
        public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
        public int DailyCount => FieldGet<int>(DailyCountFieldNumber);
        public bool HasDailyBuyCount => FieldHas(DailyBuyCountFieldNumber);
        public int DailyBuyCount => FieldGet<int>(DailyBuyCountFieldNumber);
        public bool HasRewardedChapter => FieldHas(RewardedChapterFieldNumber);
        /// <summary>
        /// The bool getter alone cannot show whether the flag was ever set; HasRewardedChapter
        /// reports that.
        /// </summary>
        public bool RewardedChapter => FieldGet<bool>(RewardedChapterFieldNumber);

        /// <summary>
        /// Builder for LevelData. Set methods return the Builder for chaining, and Clear methods
        /// call FieldClear rather than FieldSet with zero or false.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LevelData, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

            public bool HasStar => FieldHas(StarFieldNumber);
            public int Star { get => FieldGet<int>(StarFieldNumber); set => FieldSet(StarFieldNumber, value); }
            public Builder SetStar(int value) => FieldSet(StarFieldNumber, value);
            public Builder ClearStar() => FieldClear(StarFieldNumber);

            public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
            public int DailyCount { get => FieldGet<int>(DailyCountFieldNumber); set => FieldSet(DailyCountFieldNumber, value); }
            public Builder SetDailyCount(int value) => FieldSet(DailyCountFieldNumber, value);
            public Builder ClearDailyCount() => FieldClear(DailyCountFieldNumber);

            public bool HasDailyBuyCount => FieldHas(DailyBuyCountFieldNumber);
            public int DailyBuyCount { get => FieldGet<int>(DailyBuyCountFieldNumber); set => FieldSet(DailyBuyCountFieldNumber, value); }
            public Builder SetDailyBuyCount(int value) => FieldSet(DailyBuyCountFieldNumber, value);
            public Builder ClearDailyBuyCount() => FieldClear(DailyBuyCountFieldNumber);

            public bool HasRewardedChapter => FieldHas(RewardedChapterFieldNumber);
            public bool RewardedChapter { get => FieldGet<bool>(RewardedChapterFieldNumber); set => FieldSet(RewardedChapterFieldNumber, value); }
            public Builder SetRewardedChapter(bool value) => FieldSet(RewardedChapterFieldNumber, value);
            public Builder ClearRewardedChapter() => FieldClear(RewardedChapterFieldNumber);
        }
    }
}
