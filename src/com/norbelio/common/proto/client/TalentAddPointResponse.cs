/*
 * Holds the reply to a talent point request: a player record, a repeated list of stuff entries, a
 * talent record of type PlayerTalentInfo0 and a repeated list of owned cards. Singular fields are
 * read through a Has check paired with a getter. Repeated fields are read through a list view, a
 * count and an indexed getter. All of these are keyed by the four field number constants. The
 * Builder adds set, add, add-range and clear operations for each field and is how a populated
 * response is assembled.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class TalentAddPointResponse : GeneratedMessageLite<TalentAddPointResponse, TalentAddPointResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int StuffInfoFieldNumber = 2;
        public const int TalentInfoFieldNumber = 3;
        public const int OwnedCardInfosFieldNumber = 4;

        /// <summary>
        /// Repeated marks fields 2 and 4 as lists. That is why they get List, Count and indexed
        /// accessors instead of a Has check and a single getter.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfoFieldNumber).Repeated,
            ProtoField.Message<PlayerTalentInfo0>(TalentInfoFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfosFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A message-typed getter gives no sign of absence by itself, so check HasPlayerInfo first
        /// whenever the reply may leave the player record out.
        /// </summary>
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        /// <summary>
        /// StuffInfoList, StuffInfoCount and GetStuffInfo all read field 2 by the same constant, so
        /// they describe one underlying list.
        /// </summary>
        public IList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
        public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
        public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
        public bool HasTalentInfo => FieldHas(TalentInfoFieldNumber);
        public PlayerTalentInfo0 TalentInfo => FieldGet<PlayerTalentInfo0>(TalentInfoFieldNumber);
        public IList<OwnedCardInfo> OwnedCardInfosList => FieldList<OwnedCardInfo>(OwnedCardInfosFieldNumber);
        public int OwnedCardInfosCount => FieldCount(OwnedCardInfosFieldNumber);
        public OwnedCardInfo GetOwnedCardInfos(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfosFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<TalentAddPointResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given builder right away and stores only that result, not the
            /// builder. A null builder throws NullReferenceException before anything is set.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public IPopsicleList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
            public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
            public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
            /// <summary>
            /// SetStuffInfo writes at a given index through FieldSetItem, while AddStuffInfo
            /// appends through FieldAdd. Both return a Builder, so calls can be chained.
            /// </summary>
            public Builder SetStuffInfo(int index, StuffInfo value) => FieldSetItem(StuffInfoFieldNumber, index, value);
            public Builder AddStuffInfo(StuffInfo value) => FieldAdd(StuffInfoFieldNumber, value);
            /// <summary>
            /// Accepts any IEnumerable&lt;StuffInfo&gt;, so an array, list or query can be appended
            /// to field 2 in one call.
            /// </summary>
            public Builder AddRangeStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfoFieldNumber, values);
            public Builder ClearStuffInfo() => FieldClear(StuffInfoFieldNumber);

            public bool HasTalentInfo => FieldHas(TalentInfoFieldNumber);
            public PlayerTalentInfo0 TalentInfo { get => FieldGet<PlayerTalentInfo0>(TalentInfoFieldNumber); set => FieldSet(TalentInfoFieldNumber, value); }
            public Builder SetTalentInfo(PlayerTalentInfo0 value) => FieldSet(TalentInfoFieldNumber, value);
            /// <summary>
            /// Same pattern as SetPlayerInfo: the builder is built at call time and only the built
            /// PlayerTalentInfo0 is stored under field 3.
            /// </summary>
            public Builder SetTalentInfo(PlayerTalentInfo0.Builder builderForValue) => FieldSet(TalentInfoFieldNumber, builderForValue.Build());
            public Builder ClearTalentInfo() => FieldClear(TalentInfoFieldNumber);

            /// <summary>
            /// The owned card list mirrors the stuff list but uses field 4, so clearing or adding
            /// here never touches the stuff entries.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> OwnedCardInfosList => FieldList<OwnedCardInfo>(OwnedCardInfosFieldNumber);
            public int OwnedCardInfosCount => FieldCount(OwnedCardInfosFieldNumber);
            public OwnedCardInfo GetOwnedCardInfos(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfosFieldNumber, index);
            public Builder SetOwnedCardInfos(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfosFieldNumber, index, value);
            public Builder AddOwnedCardInfos(OwnedCardInfo value) => FieldAdd(OwnedCardInfosFieldNumber, value);
            public Builder AddRangeOwnedCardInfos(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfosFieldNumber, values);
            public Builder ClearOwnedCardInfos() => FieldClear(OwnedCardInfosFieldNumber);
        }
    }
}
