/*
 * Defines the message that reports how a game level ended. It holds a win flag, a nested
 * OpenResultResponse, experience and currency amounts, a new-card count, two repeated lists (bag
 * card level-ups and drop items), an MVP card id and a PlayerInfo. Each field is declared once in
 * a static FieldTable keyed by its field number. Every accessor on the message, and every accessor
 * or mutator on the nested Builder, passes that same number to a base-class helper. A caller fills
 * a Builder and then builds the message, and the constants are the only link between a property
 * and its table entry.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class EndGameResponse : GeneratedMessageLite<EndGameResponse, EndGameResponse.Builder>
    {
        /// <summary>
        /// These constants are the protobuf field tags, so each one must match the schema of the
        /// peer that encodes or decodes the message. Renumbering one breaks exchange with code that
        /// still uses the old number. The table and all accessors refer to these constants rather
        /// than repeating the literals.
        /// </summary>
        public const int IsLevelWinFieldNumber = 1;
        public const int OpenResultResponseFieldNumber = 2;
        public const int HeroAddExpFieldNumber = 3;
        public const int DropExpFieldNumber = 4;
        public const int DropGoldFieldNumber = 5;
        public const int DropCoinFieldNumber = 6;
        public const int NewCardsFieldNumber = 7;
        public const int BagCardLevelUpsFieldNumber = 8;
        public const int DropFieldNumber = 9;
        public const int MvpCardIdFieldNumber = 10;
        public const int PlayerInfoFieldNumber = 11;

        /// <summary>
        /// The field table is built once per type and shared by every instance. Its entries fix how
        /// each value is encoded: Bool, Int32, a nested message type, or Repeated for the level-up
        /// and drop lists. Those two list fields therefore get count and index accessors instead of
        /// a Has check.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(IsLevelWinFieldNumber),
            ProtoField.Message<OpenResultResponse>(OpenResultResponseFieldNumber),
            ProtoField.Int32(HeroAddExpFieldNumber),
            ProtoField.Int32(DropExpFieldNumber),
            ProtoField.Int32(DropGoldFieldNumber),
            ProtoField.Int32(DropCoinFieldNumber),
            ProtoField.Int32(NewCardsFieldNumber),
            ProtoField.Int32(BagCardLevelUpsFieldNumber).Repeated,
            ProtoField.Message<LevelDropItem>(DropFieldNumber).Repeated,
            ProtoField.Int32(MvpCardIdFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        /// <summary>
        /// Hands the shared table to the base class, which resolves each FieldHas, FieldGet and
        /// list call below by field number.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each single-valued field pairs a Has check with a getter. Use Has to tell a field the
        /// sender never set from one set to a value that merely looks like a default.
        /// </summary>
        public bool HasIsLevelWin => FieldHas(IsLevelWinFieldNumber);
        public bool IsLevelWin => FieldGet<bool>(IsLevelWinFieldNumber);
        public bool HasOpenResultResponse => FieldHas(OpenResultResponseFieldNumber);
        public OpenResultResponse OpenResultResponse => FieldGet<OpenResultResponse>(OpenResultResponseFieldNumber);
        public bool HasHeroAddExp => FieldHas(HeroAddExpFieldNumber);
        public int HeroAddExp => FieldGet<int>(HeroAddExpFieldNumber);
        public bool HasDropExp => FieldHas(DropExpFieldNumber);
        public int DropExp => FieldGet<int>(DropExpFieldNumber);
        public bool HasDropGold => FieldHas(DropGoldFieldNumber);
        public int DropGold => FieldGet<int>(DropGoldFieldNumber);
        public bool HasDropCoin => FieldHas(DropCoinFieldNumber);
        public int DropCoin => FieldGet<int>(DropCoinFieldNumber);
        public bool HasNewCards => FieldHas(NewCardsFieldNumber);
        public int NewCards => FieldGet<int>(NewCardsFieldNumber);
        /// <summary>
        /// This repeated int field can be read as a whole list, as a count, or by index from 0 to
        /// BagCardLevelUpsCount minus 1. Example: after AddBagCardLevelUps(5) then
        /// AddBagCardLevelUps(8) on the builder, the count is 2 and GetBagCardLevelUps(1) returns
        /// 8.
        /// </summary>
        public IList<int> BagCardLevelUpsList => FieldList<int>(BagCardLevelUpsFieldNumber);
        public int BagCardLevelUpsCount => FieldCount(BagCardLevelUpsFieldNumber);
        public int GetBagCardLevelUps(int index) => FieldItem<int>(BagCardLevelUpsFieldNumber, index);
        /// <summary>
        /// The repeated drop-item field is read the same three ways as the level-up list, with
        /// indexes from 0 to DropCount minus 1.
        /// </summary>
        public IList<LevelDropItem> DropList => FieldList<LevelDropItem>(DropFieldNumber);
        public int DropCount => FieldCount(DropFieldNumber);
        public LevelDropItem GetDrop(int index) => FieldItem<LevelDropItem>(DropFieldNumber, index);
        public bool HasMvpCardId => FieldHas(MvpCardIdFieldNumber);
        public int MvpCardId => FieldGet<int>(MvpCardIdFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        /// <summary>
        /// Builder is the mutable counterpart used to assemble an EndGameResponse. Each Set, Add
        /// and Clear method returns a Builder so calls can be chained, and each Clear method drops
        /// the value stored under its field number.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<EndGameResponse, Builder>
        {
            public bool HasIsLevelWin => FieldHas(IsLevelWinFieldNumber);
            /// <summary>
            /// The property setter and SetIsLevelWin write the same field; the property form
            /// returns nothing, while the method form returns the Builder for chaining.
            /// </summary>
            public bool IsLevelWin { get => FieldGet<bool>(IsLevelWinFieldNumber); set => FieldSet(IsLevelWinFieldNumber, value); }
            public Builder SetIsLevelWin(bool value) => FieldSet(IsLevelWinFieldNumber, value);
            public Builder ClearIsLevelWin() => FieldClear(IsLevelWinFieldNumber);

            public bool HasOpenResultResponse => FieldHas(OpenResultResponseFieldNumber);
            public OpenResultResponse OpenResultResponse { get => FieldGet<OpenResultResponse>(OpenResultResponseFieldNumber); set => FieldSet(OpenResultResponseFieldNumber, value); }
            public Builder SetOpenResultResponse(OpenResultResponse value) => FieldSet(OpenResultResponseFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the nested builder first, so the stored value is a
            /// built OpenResultResponse rather than the builder itself.
            /// </summary>
            public Builder SetOpenResultResponse(OpenResultResponse.Builder builderForValue) => FieldSet(OpenResultResponseFieldNumber, builderForValue.Build());
            public Builder ClearOpenResultResponse() => FieldClear(OpenResultResponseFieldNumber);

            public bool HasHeroAddExp => FieldHas(HeroAddExpFieldNumber);
            public int HeroAddExp { get => FieldGet<int>(HeroAddExpFieldNumber); set => FieldSet(HeroAddExpFieldNumber, value); }
            public Builder SetHeroAddExp(int value) => FieldSet(HeroAddExpFieldNumber, value);
            public Builder ClearHeroAddExp() => FieldClear(HeroAddExpFieldNumber);

            public bool HasDropExp => FieldHas(DropExpFieldNumber);
            public int DropExp { get => FieldGet<int>(DropExpFieldNumber); set => FieldSet(DropExpFieldNumber, value); }
            public Builder SetDropExp(int value) => FieldSet(DropExpFieldNumber, value);
            public Builder ClearDropExp() => FieldClear(DropExpFieldNumber);

            public bool HasDropGold => FieldHas(DropGoldFieldNumber);
            public int DropGold { get => FieldGet<int>(DropGoldFieldNumber); set => FieldSet(DropGoldFieldNumber, value); }
            public Builder SetDropGold(int value) => FieldSet(DropGoldFieldNumber, value);
            public Builder ClearDropGold() => FieldClear(DropGoldFieldNumber);

            public bool HasDropCoin => FieldHas(DropCoinFieldNumber);
            public int DropCoin { get => FieldGet<int>(DropCoinFieldNumber); set => FieldSet(DropCoinFieldNumber, value); }
            public Builder SetDropCoin(int value) => FieldSet(DropCoinFieldNumber, value);
            public Builder ClearDropCoin() => FieldClear(DropCoinFieldNumber);

            public bool HasNewCards => FieldHas(NewCardsFieldNumber);
            public int NewCards { get => FieldGet<int>(NewCardsFieldNumber); set => FieldSet(NewCardsFieldNumber, value); }
            public Builder SetNewCards(int value) => FieldSet(NewCardsFieldNumber, value);
            public Builder ClearNewCards() => FieldClear(NewCardsFieldNumber);

            /// <summary>
            /// On the builder, the list is exposed as IPopsicleList so it can be changed in place.
            /// SetBagCardLevelUps overwrites an existing index, AddBagCardLevelUps appends one
            /// value, AddRangeBagCardLevelUps appends every value of the sequence, and
            /// ClearBagCardLevelUps empties the field.
            /// </summary>
            public IPopsicleList<int> BagCardLevelUpsList => FieldList<int>(BagCardLevelUpsFieldNumber);
            public int BagCardLevelUpsCount => FieldCount(BagCardLevelUpsFieldNumber);
            public int GetBagCardLevelUps(int index) => FieldItem<int>(BagCardLevelUpsFieldNumber, index);
            public Builder SetBagCardLevelUps(int index, int value) => FieldSetItem(BagCardLevelUpsFieldNumber, index, value);
            public Builder AddBagCardLevelUps(int value) => FieldAdd(BagCardLevelUpsFieldNumber, value);
            public Builder AddRangeBagCardLevelUps(IEnumerable<int> values) => FieldAddRange(BagCardLevelUpsFieldNumber, values);
            public Builder ClearBagCardLevelUps() => FieldClear(BagCardLevelUpsFieldNumber);

            /// <summary>
            /// Drop items use the same list operations. AddRangeDrop accepts any sequence of
            /// LevelDropItem, and SetDrop replaces the item at an index that must already exist.
            /// </summary>
            public IPopsicleList<LevelDropItem> DropList => FieldList<LevelDropItem>(DropFieldNumber);
            public int DropCount => FieldCount(DropFieldNumber);
            public LevelDropItem GetDrop(int index) => FieldItem<LevelDropItem>(DropFieldNumber, index);
            public Builder SetDrop(int index, LevelDropItem value) => FieldSetItem(DropFieldNumber, index, value);
            public Builder AddDrop(LevelDropItem value) => FieldAdd(DropFieldNumber, value);
            public Builder AddRangeDrop(IEnumerable<LevelDropItem> values) => FieldAddRange(DropFieldNumber, values);
            public Builder ClearDrop() => FieldClear(DropFieldNumber);

            public bool HasMvpCardId => FieldHas(MvpCardIdFieldNumber);
            public int MvpCardId { get => FieldGet<int>(MvpCardIdFieldNumber); set => FieldSet(MvpCardIdFieldNumber, value); }
            public Builder SetMvpCardId(int value) => FieldSet(MvpCardIdFieldNumber, value);
            public Builder ClearMvpCardId() => FieldClear(MvpCardIdFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// As with OpenResultResponse, this overload stores the result of calling Build on the
            /// given PlayerInfo builder.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
