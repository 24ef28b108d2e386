/*
 * Carries a player record as twenty optional protobuf fields: a long at tag 1, four strings and
 * fifteen ints, with tags running 1 to 24 and gaps at 6, 7, 13 and 19. All tags and wire kinds sit
 * in the static s_fields table, which the base class reads through Fields. Every accessor reaches
 * its value by passing one of the constants below to a base helper. PlayerInfo only exposes
 * getters and Has checks, while the nested Builder adds setters, chaining Set methods and Clear
 * methods for each field.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PlayerInfo : GeneratedMessageLite<PlayerInfo, PlayerInfo.Builder>
    {
        /// <summary>
        /// These constants are the wire tags; each must match the tag used by any peer that encodes
        /// or decodes this message, so renaming a constant is harmless but changing its number is
        /// not.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int NickNameFieldNumber = 2;
        public const int NickNameCountFieldNumber = 3;
        /// <summary>
        /// Icon at tag 4 and Iconkuang at tag 5 are both strings, unlike the numeric fields around
        /// them.
        /// </summary>
        public const int IconFieldNumber = 4;
        public const int IconkuangFieldNumber = 5;
        /// <summary>
        /// The jump from 5 to 8 leaves 6 and 7 without an entry in s_fields; a new field takes an
        /// unused number, and filling a gap only works if every peer gives it the same type.
        /// </summary>
        public const int LevelFieldNumber = 8;
        public const int ExpFieldNumber = 9;
        public const int RmbFieldNumber = 10;
        public const int GoldFieldNumber = 11;
        public const int PvpPointFieldNumber = 12;
        /// <summary>
        /// Tag 13 is likewise absent between PvpPoint at 12 and CompetitionGold at 14.
        /// </summary>
        public const int CompetitionGoldFieldNumber = 14;
        public const int CompetitionMaxRankingFieldNumber = 15;
        public const int BecomeGoldFieldNumber = 16;
        public const int GodGoldFieldNumber = 17;
        public const int DemonTowerGoldFieldNumber = 18;
        /// <summary>
        /// Tag 19 is absent too, so GuildId starts the run from 20 to 24.
        /// </summary>
        public const int GuildIdFieldNumber = 20;
        public const int GuildNameFieldNumber = 21;
        public const int HistoryMaxTowerPointFieldNumber = 22;
        public const int HistoryMaxTowerLayerFieldNumber = 23;
        /// <summary>
        /// DayConsumeRmb at 24 is the highest tag; a field added later would use 25 or one of the
        /// gaps.
        /// </summary>
        public const int DayConsumeRmbFieldNumber = 24;

        /// <summary>
        /// Each entry carries its tag and wire kind; the kind fixes the C# type that the matching
        /// accessors must pass to FieldGet and FieldSet, e.g. Int64 at tag 1 pairs with long in
        /// UserId and String at tag 2 with string in NickName.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.String(NickNameFieldNumber),
            ProtoField.Int32(NickNameCountFieldNumber),
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconkuangFieldNumber),
            ProtoField.Int32(LevelFieldNumber),
            ProtoField.Int32(ExpFieldNumber),
            ProtoField.Int32(RmbFieldNumber),
            ProtoField.Int32(GoldFieldNumber),
            ProtoField.Int32(PvpPointFieldNumber),
            ProtoField.Int32(CompetitionGoldFieldNumber),
            ProtoField.Int32(CompetitionMaxRankingFieldNumber),
            ProtoField.Int32(BecomeGoldFieldNumber),
            ProtoField.Int32(GodGoldFieldNumber),
            ProtoField.Int32(DemonTowerGoldFieldNumber),
            ProtoField.Int32(GuildIdFieldNumber),
            ProtoField.String(GuildNameFieldNumber),
            ProtoField.Int32(HistoryMaxTowerPointFieldNumber),
            ProtoField.Int32(HistoryMaxTowerLayerFieldNumber),
            ProtoField.Int32(DayConsumeRmbFieldNumber));

        /// <summary>
        /// Returns the one static table rather than a per-instance copy, so every PlayerInfo and
        /// Builder sees the same field list.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// UserId is the only 64-bit field; it can hold values past int.MaxValue, 2,147,483,647,
        /// such as 3,000,000,000, which none of the int fields below can.
        /// </summary>
        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        /// <summary>
        /// Has and value are separate queries for every field here; when absence must differ from
        /// an empty string or 0, read HasNickName, HasLevel and the like before the value.
        /// </summary>
        public bool HasNickName => FieldHas(NickNameFieldNumber);
        public string NickName => FieldGet<string>(NickNameFieldNumber);
        public bool HasNickNameCount => FieldHas(NickNameCountFieldNumber);
        public int NickNameCount => FieldGet<int>(NickNameCountFieldNumber);
        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconkuang => FieldHas(IconkuangFieldNumber);
        public string Iconkuang => FieldGet<string>(IconkuangFieldNumber);
        public bool HasLevel => FieldHas(LevelFieldNumber);
        public int Level => FieldGet<int>(LevelFieldNumber);
        public bool HasExp => FieldHas(ExpFieldNumber);
        public int Exp => FieldGet<int>(ExpFieldNumber);
        /// <summary>
        /// Rmb at tag 10 and DayConsumeRmb at tag 24 are independent ints; nothing in this class
        /// keeps one in step with the other.
        /// </summary>
        public bool HasRmb => FieldHas(RmbFieldNumber);
        public int Rmb => FieldGet<int>(RmbFieldNumber);
        public bool HasGold => FieldHas(GoldFieldNumber);
        public int Gold => FieldGet<int>(GoldFieldNumber);
        public bool HasPvpPoint => FieldHas(PvpPointFieldNumber);
        public int PvpPoint => FieldGet<int>(PvpPointFieldNumber);
        public bool HasCompetitionGold => FieldHas(CompetitionGoldFieldNumber);
        public int CompetitionGold => FieldGet<int>(CompetitionGoldFieldNumber);
        public bool HasCompetitionMaxRanking => FieldHas(CompetitionMaxRankingFieldNumber);
        public int CompetitionMaxRanking => FieldGet<int>(CompetitionMaxRankingFieldNumber);
        public bool HasBecomeGold => FieldHas(BecomeGoldFieldNumber);
        public int BecomeGold => FieldGet<int>(BecomeGoldFieldNumber);
        public bool HasGodGold => FieldHas(GodGoldFieldNumber);
        public int GodGold => FieldGet<int>(GodGoldFieldNumber);
        public bool HasDemonTowerGold => FieldHas(DemonTowerGoldFieldNumber);
        public int DemonTowerGold => FieldGet<int>(DemonTowerGoldFieldNumber);
        /// <summary>
        /// GuildId and GuildName are stored under separate tags, and this class never links them,
        /// so a record may carry either one alone.
        /// </summary>
        public bool HasGuildId => FieldHas(GuildIdFieldNumber);
        public int GuildId => FieldGet<int>(GuildIdFieldNumber);
        public bool HasGuildName => FieldHas(GuildNameFieldNumber);
        public string GuildName => FieldGet<string>(GuildNameFieldNumber);
        public bool HasHistoryMaxTowerPoint => FieldHas(HistoryMaxTowerPointFieldNumber);
        public int HistoryMaxTowerPoint => FieldGet<int>(HistoryMaxTowerPointFieldNumber);
        public bool HasHistoryMaxTowerLayer => FieldHas(HistoryMaxTowerLayerFieldNumber);
        public int HistoryMaxTowerLayer => FieldGet<int>(HistoryMaxTowerLayerFieldNumber);
        public bool HasDayConsumeRmb => FieldHas(DayConsumeRmbFieldNumber);
        public int DayConsumeRmb => FieldGet<int>(DayConsumeRmbFieldNumber);

        /// <summary>
        /// Accumulates field values for a PlayerInfo; every field gets the same four members: a Has
        /// check, a get/set property, a SetX that returns a Builder for chaining, and a ClearX.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<PlayerInfo, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            /// <summary>
            /// The property setter and SetUserId both call FieldSet with tag 1 and a long, so they
            /// store the same thing; only SetUserId passes the Builder back for chaining.
            /// </summary>
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            /// <summary>
            /// ClearUserId gives tag 1 to FieldClear as the counterpart of both setters above; the
            /// nineteen other Clear methods do the same with their own tags.
            /// </summary>
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasNickName => FieldHas(NickNameFieldNumber);
            /// <summary>
            /// NickName and NickNameCount live under tags 2 and 3; setting NickName here does not
            /// touch NickNameCount, and each is written only by its own setter.
            /// </summary>
            public string NickName { get => FieldGet<string>(NickNameFieldNumber); set => FieldSet(NickNameFieldNumber, value); }
            public Builder SetNickName(string value) => FieldSet(NickNameFieldNumber, value);
            public Builder ClearNickName() => FieldClear(NickNameFieldNumber);

            public bool HasNickNameCount => FieldHas(NickNameCountFieldNumber);
            public int NickNameCount { get => FieldGet<int>(NickNameCountFieldNumber); set => FieldSet(NickNameCountFieldNumber, value); }
            public Builder SetNickNameCount(int value) => FieldSet(NickNameCountFieldNumber, value);
            public Builder ClearNickNameCount() => FieldClear(NickNameCountFieldNumber);

            public bool HasIcon => FieldHas(IconFieldNumber);
            public string Icon { get => FieldGet<string>(IconFieldNumber); set => FieldSet(IconFieldNumber, value); }
            public Builder SetIcon(string value) => FieldSet(IconFieldNumber, value);
            public Builder ClearIcon() => FieldClear(IconFieldNumber);

            public bool HasIconkuang => FieldHas(IconkuangFieldNumber);
            public string Iconkuang { get => FieldGet<string>(IconkuangFieldNumber); set => FieldSet(IconkuangFieldNumber, value); }
            public Builder SetIconkuang(string value) => FieldSet(IconkuangFieldNumber, value);
            public Builder ClearIconkuang() => FieldClear(IconkuangFieldNumber);

            public bool HasLevel => FieldHas(LevelFieldNumber);
            public int Level { get => FieldGet<int>(LevelFieldNumber); set => FieldSet(LevelFieldNumber, value); }
            public Builder SetLevel(int value) => FieldSet(LevelFieldNumber, value);
            public Builder ClearLevel() => FieldClear(LevelFieldNumber);

            public bool HasExp => FieldHas(ExpFieldNumber);
            public int Exp { get => FieldGet<int>(ExpFieldNumber); set => FieldSet(ExpFieldNumber, value); }
            public Builder SetExp(int value) => FieldSet(ExpFieldNumber, value);
            public Builder ClearExp() => FieldClear(ExpFieldNumber);

            public bool HasRmb => FieldHas(RmbFieldNumber);
            public int Rmb { get => FieldGet<int>(RmbFieldNumber); set => FieldSet(RmbFieldNumber, value); }
            public Builder SetRmb(int value) => FieldSet(RmbFieldNumber, value);
            public Builder ClearRmb() => FieldClear(RmbFieldNumber);

            /// <summary>
            /// Gold and the other int currency fields accept any int, negative values included;
            /// SetGold(-5) compiles and passes -5 to FieldSet unchanged.
            /// </summary>
            public bool HasGold => FieldHas(GoldFieldNumber);
            public int Gold { get => FieldGet<int>(GoldFieldNumber); set => FieldSet(GoldFieldNumber, value); }
            public Builder SetGold(int value) => FieldSet(GoldFieldNumber, value);
            public Builder ClearGold() => FieldClear(GoldFieldNumber);

            public bool HasPvpPoint => FieldHas(PvpPointFieldNumber);
            public int PvpPoint { get => FieldGet<int>(PvpPointFieldNumber); set => FieldSet(PvpPointFieldNumber, value); }
            public Builder SetPvpPoint(int value) => FieldSet(PvpPointFieldNumber, value);
            public Builder ClearPvpPoint() => FieldClear(PvpPointFieldNumber);

            public bool HasCompetitionGold => FieldHas(CompetitionGoldFieldNumber);
            public int CompetitionGold { get => FieldGet<int>(CompetitionGoldFieldNumber); set => FieldSet(CompetitionGoldFieldNumber, value); }
            public Builder SetCompetitionGold(int value) => FieldSet(CompetitionGoldFieldNumber, value);
            public Builder ClearCompetitionGold() => FieldClear(CompetitionGoldFieldNumber);

            public bool HasCompetitionMaxRanking => FieldHas(CompetitionMaxRankingFieldNumber);
            /// <summary>
            /// CompetitionMaxRanking is a plain int like the currency fields and takes any value
            /// the caller gives; no ordering or range is checked here.
            /// </summary>
            public int CompetitionMaxRanking { get => FieldGet<int>(CompetitionMaxRankingFieldNumber); set => FieldSet(CompetitionMaxRankingFieldNumber, value); }
            public Builder SetCompetitionMaxRanking(int value) => FieldSet(CompetitionMaxRankingFieldNumber, value);
            public Builder ClearCompetitionMaxRanking() => FieldClear(CompetitionMaxRankingFieldNumber);

            public bool HasBecomeGold => FieldHas(BecomeGoldFieldNumber);
            public int BecomeGold { get => FieldGet<int>(BecomeGoldFieldNumber); set => FieldSet(BecomeGoldFieldNumber, value); }
            public Builder SetBecomeGold(int value) => FieldSet(BecomeGoldFieldNumber, value);
            public Builder ClearBecomeGold() => FieldClear(BecomeGoldFieldNumber);

            public bool HasGodGold => FieldHas(GodGoldFieldNumber);
            public int GodGold { get => FieldGet<int>(GodGoldFieldNumber); set => FieldSet(GodGoldFieldNumber, value); }
            public Builder SetGodGold(int value) => FieldSet(GodGoldFieldNumber, value);
            public Builder ClearGodGold() => FieldClear(GodGoldFieldNumber);

            public bool HasDemonTowerGold => FieldHas(DemonTowerGoldFieldNumber);
            public int DemonTowerGold { get => FieldGet<int>(DemonTowerGoldFieldNumber); set => FieldSet(DemonTowerGoldFieldNumber, value); }
            public Builder SetDemonTowerGold(int value) => FieldSet(DemonTowerGoldFieldNumber, value);
            public Builder ClearDemonTowerGold() => FieldClear(DemonTowerGoldFieldNumber);

            public bool HasGuildId => FieldHas(GuildIdFieldNumber);
            public int GuildId { get => FieldGet<int>(GuildIdFieldNumber); set => FieldSet(GuildIdFieldNumber, value); }
            public Builder SetGuildId(int value) => FieldSet(GuildIdFieldNumber, value);
            public Builder ClearGuildId() => FieldClear(GuildIdFieldNumber);

            public bool HasGuildName => FieldHas(GuildNameFieldNumber);
            public string GuildName { get => FieldGet<string>(GuildNameFieldNumber); set => FieldSet(GuildNameFieldNumber, value); }
            public Builder SetGuildName(string value) => FieldSet(GuildNameFieldNumber, value);
            public Builder ClearGuildName() => FieldClear(GuildNameFieldNumber);

            public bool HasHistoryMaxTowerPoint => FieldHas(HistoryMaxTowerPointFieldNumber);
            public int HistoryMaxTowerPoint { get => FieldGet<int>(HistoryMaxTowerPointFieldNumber); set => FieldSet(HistoryMaxTowerPointFieldNumber, value); }
            public Builder SetHistoryMaxTowerPoint(int value) => FieldSet(HistoryMaxTowerPointFieldNumber, value);
            public Builder ClearHistoryMaxTowerPoint() => FieldClear(HistoryMaxTowerPointFieldNumber);

            /// <summary>
            /// HistoryMaxTowerPoint and HistoryMaxTowerLayer are set under separate tags, 22 and
            /// 23, and no code ties one to the other.
            /// </summary>
            public bool HasHistoryMaxTowerLayer => FieldHas(HistoryMaxTowerLayerFieldNumber);
            public int HistoryMaxTowerLayer { get => FieldGet<int>(HistoryMaxTowerLayerFieldNumber); set => FieldSet(HistoryMaxTowerLayerFieldNumber, value); }
            public Builder SetHistoryMaxTowerLayer(int value) => FieldSet(HistoryMaxTowerLayerFieldNumber, value);
            public Builder ClearHistoryMaxTowerLayer() => FieldClear(HistoryMaxTowerLayerFieldNumber);

            public bool HasDayConsumeRmb => FieldHas(DayConsumeRmbFieldNumber);
            public int DayConsumeRmb { get => FieldGet<int>(DayConsumeRmbFieldNumber); set => FieldSet(DayConsumeRmbFieldNumber, value); }
            public Builder SetDayConsumeRmb(int value) => FieldSet(DayConsumeRmbFieldNumber, value);
            public Builder ClearDayConsumeRmb() => FieldClear(DayConsumeRmbFieldNumber);
        }
    }
}
