/*
 * Defines a reply message, plus a builder to assemble it. It carries one nested player record, a
 * main StuffInfo, two int32 values, and four repeated lists of card, stuff, drop item and new card
 * messages. Singular fields follow the usual HasX and getter pattern with SetX and ClearX on the
 * builder. Repeated fields instead expose a list, a count and indexed access. The builder adds
 * indexed replacement, single append and range append for each list, and all of them chain.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class LottoResponse : GeneratedMessageLite<LottoResponse, LottoResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        /// <summary>
        /// Tag 2 is repeated, so it may appear any number of times, and an empty list is a valid
        /// value.
        /// </summary>
        public const int OwnedCardInfoFieldNumber = 2;
        /// <summary>
        /// MainStuffInfo at tag 3 and StuffInfo at tag 4 share the StuffInfo type but are different
        /// fields. Tag 3 holds one message and tag 4 a list, and the compiler accepts a StuffInfo
        /// in either place.
        /// </summary>
        public const int MainStuffInfoFieldNumber = 3;
        public const int StuffInfoFieldNumber = 4;
        public const int SecsToGoldFreeFieldNumber = 5;
        public const int SecsToRmbFreeSecsFieldNumber = 6;
        /// <summary>
        /// The list under tag 7 holds LevelDropItem messages, although its accessors are named
        /// LottoStuff.
        /// </summary>
        public const int LottoStuffFieldNumber = 7;
        public const int ShowNewCardFieldNumber = 8;

        /// <summary>
        /// .Repeated marks tags 2, 4, 7 and 8 as lists. The other four fields stay singular, which
        /// is why only those four get Has properties.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<StuffInfo>(MainStuffInfoFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfoFieldNumber).Repeated,
            ProtoField.Int32(SecsToGoldFreeFieldNumber),
            ProtoField.Int32(SecsToRmbFreeSecsFieldNumber),
            ProtoField.Message<LevelDropItem>(LottoStuffFieldNumber).Repeated,
            ProtoField.Message<ShowNewCard>(ShowNewCardFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        /// <summary>
        /// Repeated fields have no Has property. Read OwnedCardInfoCount or the list itself, where
        /// a count of zero means no entries were present.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        /// <summary>
        /// This reads one entry by position. Use OwnedCardInfoCount to bound the index.
        /// </summary>
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        public bool HasMainStuffInfo => FieldHas(MainStuffInfoFieldNumber);
        public StuffInfo MainStuffInfo => FieldGet<StuffInfo>(MainStuffInfoFieldNumber);
        public IList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
        public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
        public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
        /// <summary>
        /// The int32 values at tags 5 and 6 are singular and optional. HasSecsToGoldFree and
        /// HasSecsToRmbFreeSecs tell an absent value apart from a sent one.
        /// </summary>
        public bool HasSecsToGoldFree => FieldHas(SecsToGoldFreeFieldNumber);
        public int SecsToGoldFree => FieldGet<int>(SecsToGoldFreeFieldNumber);
        public bool HasSecsToRmbFreeSecs => FieldHas(SecsToRmbFreeSecsFieldNumber);
        public int SecsToRmbFreeSecs => FieldGet<int>(SecsToRmbFreeSecsFieldNumber);
        public IList<LevelDropItem> LottoStuffList => FieldList<LevelDropItem>(LottoStuffFieldNumber);
        public int LottoStuffCount => FieldCount(LottoStuffFieldNumber);
        public LevelDropItem GetLottoStuff(int index) => FieldItem<LevelDropItem>(LottoStuffFieldNumber, index);
        public IList<ShowNewCard> ShowNewCardList => FieldList<ShowNewCard>(ShowNewCardFieldNumber);
        public int ShowNewCardCount => FieldCount(ShowNewCardFieldNumber);
        public ShowNewCard GetShowNewCard(int index) => FieldItem<ShowNewCard>(ShowNewCardFieldNumber, index);

        /// <summary>
        /// The builder's list properties are typed as IPopsicleList from
        /// Google.ProtocolBuffers.Collections, while the message side exposes plain IList.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LottoResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            /// <summary>
            /// Each list can be written four ways: replace at an index, append one item, append a
            /// sequence, or clear it. Each of these returns the builder for chaining.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            /// <summary>
            /// SetOwnedCardInfo targets an existing position, while AddOwnedCardInfo appends after
            /// the last entry.
            /// </summary>
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// For example, with two cards already added, adding a range of three more gives
            /// OwnedCardInfoCount 5. The new cards follow the existing two in the order the
            /// sequence yields them.
            /// </summary>
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasMainStuffInfo => FieldHas(MainStuffInfoFieldNumber);
            public StuffInfo MainStuffInfo { get => FieldGet<StuffInfo>(MainStuffInfoFieldNumber); set => FieldSet(MainStuffInfoFieldNumber, value); }
            public Builder SetMainStuffInfo(StuffInfo value) => FieldSet(MainStuffInfoFieldNumber, value);
            /// <summary>
            /// As with the other nested fields, a StuffInfo.Builder passed here is built
            /// immediately and only the resulting message is stored.
            /// </summary>
            public Builder SetMainStuffInfo(StuffInfo.Builder builderForValue) => FieldSet(MainStuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearMainStuffInfo() => FieldClear(MainStuffInfoFieldNumber);

            public IPopsicleList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
            public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
            public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
            public Builder SetStuffInfo(int index, StuffInfo value) => FieldSetItem(StuffInfoFieldNumber, index, value);
            /// <summary>
            /// AddStuffInfo appends to the tag 4 list and never touches MainStuffInfo at tag 3,
            /// even though both take a StuffInfo.
            /// </summary>
            public Builder AddStuffInfo(StuffInfo value) => FieldAdd(StuffInfoFieldNumber, value);
            public Builder AddRangeStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfoFieldNumber, values);
            public Builder ClearStuffInfo() => FieldClear(StuffInfoFieldNumber);

            public bool HasSecsToGoldFree => FieldHas(SecsToGoldFreeFieldNumber);
            public int SecsToGoldFree { get => FieldGet<int>(SecsToGoldFreeFieldNumber); set => FieldSet(SecsToGoldFreeFieldNumber, value); }
            public Builder SetSecsToGoldFree(int value) => FieldSet(SecsToGoldFreeFieldNumber, value);
            public Builder ClearSecsToGoldFree() => FieldClear(SecsToGoldFreeFieldNumber);

            public bool HasSecsToRmbFreeSecs => FieldHas(SecsToRmbFreeSecsFieldNumber);
            public int SecsToRmbFreeSecs { get => FieldGet<int>(SecsToRmbFreeSecsFieldNumber); set => FieldSet(SecsToRmbFreeSecsFieldNumber, value); }
            public Builder SetSecsToRmbFreeSecs(int value) => FieldSet(SecsToRmbFreeSecsFieldNumber, value);
            public Builder ClearSecsToRmbFreeSecs() => FieldClear(SecsToRmbFreeSecsFieldNumber);

            public IPopsicleList<LevelDropItem> LottoStuffList => FieldList<LevelDropItem>(LottoStuffFieldNumber);
            public int LottoStuffCount => FieldCount(LottoStuffFieldNumber);
            public LevelDropItem GetLottoStuff(int index) => FieldItem<LevelDropItem>(LottoStuffFieldNumber, index);
            public Builder SetLottoStuff(int index, LevelDropItem value) => FieldSetItem(LottoStuffFieldNumber, index, value);
            public Builder AddLottoStuff(LevelDropItem value) => FieldAdd(LottoStuffFieldNumber, value);
            public Builder AddRangeLottoStuff(IEnumerable<LevelDropItem> values) => FieldAddRange(LottoStuffFieldNumber, values);
            /// <summary>
            /// ClearLottoStuff affects only the tag 7 list. The other three lists keep their
            /// entries.
            /// </summary>
            public Builder ClearLottoStuff() => FieldClear(LottoStuffFieldNumber);

            public IPopsicleList<ShowNewCard> ShowNewCardList => FieldList<ShowNewCard>(ShowNewCardFieldNumber);
            public int ShowNewCardCount => FieldCount(ShowNewCardFieldNumber);
            public ShowNewCard GetShowNewCard(int index) => FieldItem<ShowNewCard>(ShowNewCardFieldNumber, index);
            public Builder SetShowNewCard(int index, ShowNewCard value) => FieldSetItem(ShowNewCardFieldNumber, index, value);
            public Builder AddShowNewCard(ShowNewCard value) => FieldAdd(ShowNewCardFieldNumber, value);
            public Builder AddRangeShowNewCard(IEnumerable<ShowNewCard> values) => FieldAddRange(ShowNewCardFieldNumber, values);
            /// <summary>
            /// ShowNewCard at tag 8 is the last field. A new field needs tag 9 in both the
            /// constants and s_fields, with .Repeated if it is a list.
            /// </summary>
            public Builder ClearShowNewCard() => FieldClear(ShowNewCardFieldNumber);
        }
    }
}
