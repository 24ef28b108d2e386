/*
 * Defines the protobuf-lite message returned after a level ends. It holds a bool result, four
 * int32 gains or scores, four single nested messages, and three repeated message lists. The
 * message type only reads. The nested Builder sets and clears every field, and for the lists it
 * also adds items, replaces them by index and clears them. Single message fields accept either a
 * built message or a Builder of that message type, which is built on the spot. Every accessor is
 * keyed by a field-number constant, and s_fields tells the base helpers which numbers are scalars,
 * single messages or repeated lists.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelEndResponse : GeneratedMessageLite<LevelEndResponse, LevelEndResponse.Builder>
    {
        /// <summary>
        /// Numbers 1 to 12 are wire tags local to this message. The same name can sit on a
        /// different number in another message: MapData is 9 here but 1 in LevelDataResponse.
        /// </summary>
        public const int ResultFieldNumber = 1;
        public const int AccountExpAddFieldNumber = 2;
        /// <summary>
        /// AccountExpAdd, ActorExpAdd and GoldAdd are int32 fields at numbers 2 to 4, so the field
        /// type admits any int value, including negatives.
        /// </summary>
        public const int ActorExpAddFieldNumber = 3;
        public const int GoldAddFieldNumber = 4;
        public const int ResultStarFieldNumber = 5;
        public const int PlayerInfoFieldNumber = 6;
        public const int SyncHeartFieldNumber = 7;
        public const int SyncCouragePointFieldNumber = 8;
        public const int MapDataFieldNumber = 9;
        public const int OwnedCardInfoFieldNumber = 10;
        public const int DropItemFieldNumber = 11;
        public const int OwnedStuffInfoFieldNumber = 12;

        /// <summary>
        /// The three entries marked Repeated are the list fields, read through FieldList,
        /// FieldCount and FieldItem. The unmarked message entries hold at most one value each and
        /// are read through FieldGet.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.Int32(AccountExpAddFieldNumber),
            ProtoField.Int32(ActorExpAddFieldNumber),
            ProtoField.Int32(GoldAddFieldNumber),
            ProtoField.Int32(ResultStarFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.Message<SyncCouragePoint>(SyncCouragePointFieldNumber),
            ProtoField.Message<LevelData>(MapDataFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<LevelDropItem>(DropItemFieldNumber).Repeated,
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Scalar results carry a Has property, so a caller can test HasResult before relying on
        /// Result.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public bool HasAccountExpAdd => FieldHas(AccountExpAddFieldNumber);
        public int AccountExpAdd => FieldGet<int>(AccountExpAddFieldNumber);
        public bool HasActorExpAdd => FieldHas(ActorExpAddFieldNumber);
        public int ActorExpAdd => FieldGet<int>(ActorExpAddFieldNumber);
        public bool HasGoldAdd => FieldHas(GoldAddFieldNumber);
        public int GoldAdd => FieldGet<int>(GoldAddFieldNumber);
        public bool HasResultStar => FieldHas(ResultStarFieldNumber);
        public int ResultStar => FieldGet<int>(ResultStarFieldNumber);
        /// <summary>
        /// PlayerInfo, SyncHeart, SyncCouragePoint and MapData are single nested messages, each
        /// with its own Has property and returned as its own message type.
        /// </summary>
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        /// <summary>
        /// SyncHeart is read with FieldGet&lt;SyncHeart&gt;, so the table entry for field 7 must
        /// stay a SyncHeart message.
        /// </summary>
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public bool HasSyncCouragePoint => FieldHas(SyncCouragePointFieldNumber);
        public SyncCouragePoint SyncCouragePoint => FieldGet<SyncCouragePoint>(SyncCouragePointFieldNumber);
        public bool HasMapData => FieldHas(MapDataFieldNumber);
        /// <summary>
        /// MapData here is a single LevelData, not a list, unlike LevelDataResponse, which holds a
        /// repeated LevelData field.
        /// </summary>
        public LevelData MapData => FieldGet<LevelData>(MapDataFieldNumber);
        /// <summary>
        /// Each repeated field offers three views of the same stored data: the whole list, its
        /// count, and one item by index through FieldItem.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        public IList<LevelDropItem> DropItemList => FieldList<LevelDropItem>(DropItemFieldNumber);
        public int DropItemCount => FieldCount(DropItemFieldNumber);
        /// <summary>
        /// GetDropItem returns one LevelDropItem, which carries its own ItemId and Count fields.
        /// </summary>
        public LevelDropItem GetDropItem(int index) => FieldItem<LevelDropItem>(DropItemFieldNumber, index);
        public IList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);

        /// <summary>
        /// The Builder mirrors every field. Scalars and single messages get Has, a property, Set
        /// and Clear. Lists get the list itself, a count, an index getter, SetX, AddX, AddRangeX
        /// and ClearX.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LevelEndResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasAccountExpAdd => FieldHas(AccountExpAddFieldNumber);
            public int AccountExpAdd { get => FieldGet<int>(AccountExpAddFieldNumber); set => FieldSet(AccountExpAddFieldNumber, value); }
            public Builder SetAccountExpAdd(int value) => FieldSet(AccountExpAddFieldNumber, value);
            public Builder ClearAccountExpAdd() => FieldClear(AccountExpAddFieldNumber);

            public bool HasActorExpAdd => FieldHas(ActorExpAddFieldNumber);
            public int ActorExpAdd { get => FieldGet<int>(ActorExpAddFieldNumber); set => FieldSet(ActorExpAddFieldNumber, value); }
            public Builder SetActorExpAdd(int value) => FieldSet(ActorExpAddFieldNumber, value);
            public Builder ClearActorExpAdd() => FieldClear(ActorExpAddFieldNumber);

            public bool HasGoldAdd => FieldHas(GoldAddFieldNumber);
            public int GoldAdd { get => FieldGet<int>(GoldAddFieldNumber); set => FieldSet(GoldAddFieldNumber, value); }
            public Builder SetGoldAdd(int value) => FieldSet(GoldAddFieldNumber, value);
            public Builder ClearGoldAdd() => FieldClear(GoldAddFieldNumber);

            public bool HasResultStar => FieldHas(ResultStarFieldNumber);
            public int ResultStar { get => FieldGet<int>(ResultStarFieldNumber); set => FieldSet(ResultStarFieldNumber, value); }
            public Builder SetResultStar(int value) => FieldSet(ResultStarFieldNumber, value);
            public Builder ClearResultStar() => FieldClear(ResultStarFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the given PlayerInfo.Builder immediately, and only the
            /// resulting PlayerInfo message is passed to FieldSet.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            public bool HasSyncCouragePoint => FieldHas(SyncCouragePointFieldNumber);
            public SyncCouragePoint SyncCouragePoint { get => FieldGet<SyncCouragePoint>(SyncCouragePointFieldNumber); set => FieldSet(SyncCouragePointFieldNumber, value); }
            public Builder SetSyncCouragePoint(SyncCouragePoint value) => FieldSet(SyncCouragePointFieldNumber, value);
            public Builder SetSyncCouragePoint(SyncCouragePoint.Builder builderForValue) => FieldSet(SyncCouragePointFieldNumber, builderForValue.Build());
            public Builder ClearSyncCouragePoint() => FieldClear(SyncCouragePointFieldNumber);

            public bool HasMapData => FieldHas(MapDataFieldNumber);
            public LevelData MapData { get => FieldGet<LevelData>(MapDataFieldNumber); set => FieldSet(MapDataFieldNumber, value); }
            public Builder SetMapData(LevelData value) => FieldSet(MapDataFieldNumber, value);
            /// <summary>
            /// MapData follows the same pattern: a LevelData.Builder is built first, and the result
            /// is stored as the LevelData value of field 9.
            /// </summary>
            public Builder SetMapData(LevelData.Builder builderForValue) => FieldSet(MapDataFieldNumber, builderForValue.Build());
            public Builder ClearMapData() => FieldClear(MapDataFieldNumber);

            /// <summary>
            /// The Builder exposes repeated fields as IPopsicleList from
            /// Google.ProtocolBuffers.Collections, where the message side uses IList.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            /// <summary>
            /// SetOwnedCardInfo writes the item at the given index through FieldSetItem; adding new
            /// items goes through AddOwnedCardInfo or AddRangeOwnedCardInfo.
            /// </summary>
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// AddRangeOwnedCardInfo hands the whole sequence to FieldAddRange in one call rather
            /// than adding item by item.
            /// </summary>
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public IPopsicleList<LevelDropItem> DropItemList => FieldList<LevelDropItem>(DropItemFieldNumber);
            public int DropItemCount => FieldCount(DropItemFieldNumber);
            public LevelDropItem GetDropItem(int index) => FieldItem<LevelDropItem>(DropItemFieldNumber, index);
            public Builder SetDropItem(int index, LevelDropItem value) => FieldSetItem(DropItemFieldNumber, index, value);
            public Builder AddDropItem(LevelDropItem value) => FieldAdd(DropItemFieldNumber, value);
            public Builder AddRangeDropItem(IEnumerable<LevelDropItem> values) => FieldAddRange(DropItemFieldNumber, values);
            /// <summary>
            /// ClearDropItem passes only DropItemFieldNumber to FieldClear, so this call does not
            /// touch the other two lists.
            /// </summary>
            public Builder ClearDropItem() => FieldClear(DropItemFieldNumber);

            /// <summary>
            /// OwnedStuffInfo holds StuffInfo messages at field 12 and offers the same list
            /// operations as the other two repeated fields.
            /// </summary>
            public IPopsicleList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
            public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
            public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
            public Builder SetOwnedStuffInfo(int index, StuffInfo value) => FieldSetItem(OwnedStuffInfoFieldNumber, index, value);
            public Builder AddOwnedStuffInfo(StuffInfo value) => FieldAdd(OwnedStuffInfoFieldNumber, value);
            public Builder AddRangeOwnedStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(OwnedStuffInfoFieldNumber, values);
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);
        }
    }
}
