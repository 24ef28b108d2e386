/*
 * Defines a message that describes one competitor: a 64-bit user id, several int counters and
 * rankings, four strings, a repeated list of CompetitorActor entries and an optional nested Tower
 * message. The message reads fields by tag through the base class, using the shared FieldTable.
 * The nested Builder writes them with chainable setters. CompetitionHistory in this document holds
 * two of these, in its tag 1 and tag 2 fields.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class Competitor : GeneratedMessageLite<Competitor, Competitor.Builder>
    {
        /// <summary>
        /// The tags run from 1 to 15 without gaps. In protobuf a field key is (tag &lt;&lt; 3) |
        /// wire type, so tag 15 with wire type 2 gives 122 and still fits in one byte. A new tag 16
        /// would give at least 128 and need two bytes.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int UserLevelFieldNumber = 2;
        public const int UserNameFieldNumber = 3;
        public const int VipLevelFieldNumber = 4;
        /// <summary>
        /// BestCompetitionRanking and Ranking use separate tags, 5 and 6, so each can be set, read
        /// and cleared on its own.
        /// </summary>
        public const int BestCompetitionRankingFieldNumber = 5;
        public const int RankingFieldNumber = 6;
        public const int MatchWinnerNumFieldNumber = 7;
        public const int FightingNumFieldNumber = 8;
        public const int StateIdFieldNumber = 9;
        public const int StateNameFieldNumber = 10;
        /// <summary>
        /// CompetitorActors is the only repeated field here. It has list, count and index accessors
        /// instead of a Has check.
        /// </summary>
        public const int CompetitorActorsFieldNumber = 11;
        public const int IconFieldNumber = 12;
        public const int IconKuangFieldNumber = 13;
        /// <summary>
        /// Tower is a nested message, not a scalar. Its getter returns a Tower instance, and the
        /// builder accepts either a Tower or a Tower.Builder.
        /// </summary>
        public const int TowerFieldNumber = 14;
        public const int AllFightingNumFieldNumber = 15;

        /// <summary>
        /// The table follows the order of the tag constants, and each declared kind matches the
        /// type its getter uses. Tag 1 is Int64 and is read as long. Tags 3, 10, 12 and 13 are
        /// String. Tag 11 is a repeated CompetitorActor list, and tag 14 is a Tower message.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Int32(UserLevelFieldNumber),
            ProtoField.String(UserNameFieldNumber),
            ProtoField.Int32(VipLevelFieldNumber),
            ProtoField.Int32(BestCompetitionRankingFieldNumber),
            ProtoField.Int32(RankingFieldNumber),
            ProtoField.Int32(MatchWinnerNumFieldNumber),
            ProtoField.Int32(FightingNumFieldNumber),
            ProtoField.Int32(StateIdFieldNumber),
            ProtoField.String(StateNameFieldNumber),
            ProtoField.Message<CompetitorActor>(CompetitorActorsFieldNumber).Repeated,
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconKuangFieldNumber),
            ProtoField.Message<Tower>(TowerFieldNumber),
            ProtoField.Int32(AllFightingNumFieldNumber));

        /// <summary>
        /// Because the table is static, every Competitor shares one field description, and nothing
        /// specific to an instance is stored in it.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        /// <summary>
        /// UserId is the only 64-bit field. Assigning it to an int needs an explicit cast, and that
        /// cast drops the high bits of any value outside the int range.
        /// </summary>
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasUserLevel => FieldHas(UserLevelFieldNumber);
        public int UserLevel => FieldGet<int>(UserLevelFieldNumber);
        public bool HasUserName => FieldHas(UserNameFieldNumber);
        /// <summary>
        /// UserName, StateName, Icon and IconKuang are strings. HasUserName is how a caller tells a
        /// missing name apart from whatever FieldGet returns when the tag is unset.
        /// </summary>
        public string UserName => FieldGet<string>(UserNameFieldNumber);
        public bool HasVipLevel => FieldHas(VipLevelFieldNumber);
        public int VipLevel => FieldGet<int>(VipLevelFieldNumber);
        public bool HasBestCompetitionRanking => FieldHas(BestCompetitionRankingFieldNumber);
        public int BestCompetitionRanking => FieldGet<int>(BestCompetitionRankingFieldNumber);
        public bool HasRanking => FieldHas(RankingFieldNumber);
        public int Ranking => FieldGet<int>(RankingFieldNumber);
        public bool HasMatchWinnerNum => FieldHas(MatchWinnerNumFieldNumber);
        public int MatchWinnerNum => FieldGet<int>(MatchWinnerNumFieldNumber);
        public bool HasFightingNum => FieldHas(FightingNumFieldNumber);
        public int FightingNum => FieldGet<int>(FightingNumFieldNumber);
        public bool HasStateId => FieldHas(StateIdFieldNumber);
        public int StateId => FieldGet<int>(StateIdFieldNumber);
        public bool HasStateName => FieldHas(StateNameFieldNumber);
        public string StateName => FieldGet<string>(StateNameFieldNumber);
        /// <summary>
        /// These accessors for tag 11 read the repeated CompetitorActor entries.
        /// GetCompetitorActors(i) is meant for values of i from 0 to CompetitorActorsCount - 1.
        /// </summary>
        public IList<CompetitorActor> CompetitorActorsList => FieldList<CompetitorActor>(CompetitorActorsFieldNumber);
        public int CompetitorActorsCount => FieldCount(CompetitorActorsFieldNumber);
        public CompetitorActor GetCompetitorActors(int index) => FieldItem<CompetitorActor>(CompetitorActorsFieldNumber, index);
        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
        public string IconKuang => FieldGet<string>(IconKuangFieldNumber);
        public bool HasTower => FieldHas(TowerFieldNumber);
        /// <summary>
        /// Tower reads the nested message under tag 14. Check HasTower first wherever an absent
        /// Tower must be told apart from the value returned here.
        /// </summary>
        public Tower Tower => FieldGet<Tower>(TowerFieldNumber);
        public bool HasAllFightingNum => FieldHas(AllFightingNumFieldNumber);
        public int AllFightingNum => FieldGet<int>(AllFightingNumFieldNumber);

        /// <summary>
        /// Each field in the builder follows one pattern: a Has check, a property whose setter
        /// discards the chainable result, a Set method that returns the builder, and a Clear
        /// method. The repeated field and the message field add the extra members shown below.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<Competitor, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            /// <summary>
            /// SetUserId takes a long, so an int argument widens to it without a cast.
            /// </summary>
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasUserLevel => FieldHas(UserLevelFieldNumber);
            public int UserLevel { get => FieldGet<int>(UserLevelFieldNumber); set => FieldSet(UserLevelFieldNumber, value); }
            public Builder SetUserLevel(int value) => FieldSet(UserLevelFieldNumber, value);
            public Builder ClearUserLevel() => FieldClear(UserLevelFieldNumber);

            public bool HasUserName => FieldHas(UserNameFieldNumber);
            /// <summary>
            /// The string setters pass the value straight to FieldSet with no check here, so how a
            /// null string is handled is up to the base builder.
            /// </summary>
            public string UserName { get => FieldGet<string>(UserNameFieldNumber); set => FieldSet(UserNameFieldNumber, value); }
            public Builder SetUserName(string value) => FieldSet(UserNameFieldNumber, value);
            public Builder ClearUserName() => FieldClear(UserNameFieldNumber);

            public bool HasVipLevel => FieldHas(VipLevelFieldNumber);
            public int VipLevel { get => FieldGet<int>(VipLevelFieldNumber); set => FieldSet(VipLevelFieldNumber, value); }
            public Builder SetVipLevel(int value) => FieldSet(VipLevelFieldNumber, value);
            public Builder ClearVipLevel() => FieldClear(VipLevelFieldNumber);

            public bool HasBestCompetitionRanking => FieldHas(BestCompetitionRankingFieldNumber);
            public int BestCompetitionRanking { get => FieldGet<int>(BestCompetitionRankingFieldNumber); set => FieldSet(BestCompetitionRankingFieldNumber, value); }
            public Builder SetBestCompetitionRanking(int value) => FieldSet(BestCompetitionRankingFieldNumber, value);
            public Builder ClearBestCompetitionRanking() => FieldClear(BestCompetitionRankingFieldNumber);

            public bool HasRanking => FieldHas(RankingFieldNumber);
            public int Ranking { get => FieldGet<int>(RankingFieldNumber); set => FieldSet(RankingFieldNumber, value); }
            public Builder SetRanking(int value) => FieldSet(RankingFieldNumber, value);
            public Builder ClearRanking() => FieldClear(RankingFieldNumber);

            public bool HasMatchWinnerNum => FieldHas(MatchWinnerNumFieldNumber);
            public int MatchWinnerNum { get => FieldGet<int>(MatchWinnerNumFieldNumber); set => FieldSet(MatchWinnerNumFieldNumber, value); }
            public Builder SetMatchWinnerNum(int value) => FieldSet(MatchWinnerNumFieldNumber, value);
            public Builder ClearMatchWinnerNum() => FieldClear(MatchWinnerNumFieldNumber);

            public bool HasFightingNum => FieldHas(FightingNumFieldNumber);
            public int FightingNum { get => FieldGet<int>(FightingNumFieldNumber); set => FieldSet(FightingNumFieldNumber, value); }
            public Builder SetFightingNum(int value) => FieldSet(FightingNumFieldNumber, value);
            public Builder ClearFightingNum() => FieldClear(FightingNumFieldNumber);

            public bool HasStateId => FieldHas(StateIdFieldNumber);
            public int StateId { get => FieldGet<int>(StateIdFieldNumber); set => FieldSet(StateIdFieldNumber, value); }
            public Builder SetStateId(int value) => FieldSet(StateIdFieldNumber, value);
            public Builder ClearStateId() => FieldClear(StateIdFieldNumber);

            public bool HasStateName => FieldHas(StateNameFieldNumber);
            public string StateName { get => FieldGet<string>(StateNameFieldNumber); set => FieldSet(StateNameFieldNumber, value); }
            public Builder SetStateName(string value) => FieldSet(StateNameFieldNumber, value);
            public Builder ClearStateName() => FieldClear(StateNameFieldNumber);

            /// <summary>
            /// The builder's list is an IPopsicleList, the library's freezable list type. Edit the
            /// entries through the Add, Set and Clear methods below so that every change goes
            /// through the base builder.
            /// </summary>
            public IPopsicleList<CompetitorActor> CompetitorActorsList => FieldList<CompetitorActor>(CompetitorActorsFieldNumber);
            public int CompetitorActorsCount => FieldCount(CompetitorActorsFieldNumber);
            public CompetitorActor GetCompetitorActors(int index) => FieldItem<CompetitorActor>(CompetitorActorsFieldNumber, index);
            public Builder SetCompetitorActors(int index, CompetitorActor value) => FieldSetItem(CompetitorActorsFieldNumber, index, value);
            public Builder AddCompetitorActors(CompetitorActor value) => FieldAdd(CompetitorActorsFieldNumber, value);
            /// <summary>
            /// AddRangeCompetitorActors takes any IEnumerable, so a List or an array of
            /// CompetitorActor can be passed directly.
            /// </summary>
            public Builder AddRangeCompetitorActors(IEnumerable<CompetitorActor> values) => FieldAddRange(CompetitorActorsFieldNumber, values);
            public Builder ClearCompetitorActors() => FieldClear(CompetitorActorsFieldNumber);

            public bool HasIcon => FieldHas(IconFieldNumber);
            public string Icon { get => FieldGet<string>(IconFieldNumber); set => FieldSet(IconFieldNumber, value); }
            public Builder SetIcon(string value) => FieldSet(IconFieldNumber, value);
            public Builder ClearIcon() => FieldClear(IconFieldNumber);

            public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
            public string IconKuang { get => FieldGet<string>(IconKuangFieldNumber); set => FieldSet(IconKuangFieldNumber, value); }
            public Builder SetIconKuang(string value) => FieldSet(IconKuangFieldNumber, value);
            public Builder ClearIconKuang() => FieldClear(IconKuangFieldNumber);

            public bool HasTower => FieldHas(TowerFieldNumber);
            public Tower Tower { get => FieldGet<Tower>(TowerFieldNumber); set => FieldSet(TowerFieldNumber, value); }
            public Builder SetTower(Tower value) => FieldSet(TowerFieldNumber, value);
            /// <summary>
            /// This overload calls Build() on the Tower builder at once and stores the built Tower.
            /// A null builderForValue throws a NullReferenceException here.
            /// </summary>
            public Builder SetTower(Tower.Builder builderForValue) => FieldSet(TowerFieldNumber, builderForValue.Build());
            public Builder ClearTower() => FieldClear(TowerFieldNumber);

            public bool HasAllFightingNum => FieldHas(AllFightingNumFieldNumber);
            public int AllFightingNum { get => FieldGet<int>(AllFightingNumFieldNumber); set => FieldSet(AllFightingNumFieldNumber, value); }
            /// <summary>
            /// AllFightingNum under tag 15 is a separate field from FightingNum under tag 8, so
            /// setting one leaves the other unchanged.
            /// </summary>
            public Builder SetAllFightingNum(int value) => FieldSet(AllFightingNumFieldNumber, value);
            public Builder ClearAllFightingNum() => FieldClear(AllFightingNumFieldNumber);
        }
    }
}
