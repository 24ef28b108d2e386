/*
 * Defines a protocol buffer response that holds a list of OwnedCardInfo messages, an optional
 * SyncHeart message and two lists of strings, together with its builder. Repeated fields have no
 * Has check. Instead, the message offers a list view, a count and an indexed getter for each one,
 * and the builder adds per-item set, add, add-range and clear methods. Every accessor passes its
 * field number to base-class helpers that find the field in the static table.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class BecomeStartResponse : GeneratedMessageLite<BecomeStartResponse, BecomeStartResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int SyncHeartFieldNumber = 2;
        public const int MonsterDropFieldNumber = 3;
        public const int BossDropFieldNumber = 4;

        /// <summary>
        /// Repeated marks fields 1, 3 and 4 as lists. Field 2 stays a single optional message,
        /// which is why only it has Has, Set and Clear members instead of list members.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.String(MonsterDropFieldNumber).Repeated,
            ProtoField.String(BossDropFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The message returns this field as an IList, while the builder returns the same field as
        /// an IPopsicleList. Code that changes the list should do so through the builder's methods.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        /// <summary>
        /// This getter indexes into the same list that OwnedCardInfoList returns. The index must
        /// lie between 0 and OwnedCardInfoCount minus 1, for example 0 to 2 when the count is 3.
        /// </summary>
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public IList<string> MonsterDropList => FieldList<string>(MonsterDropFieldNumber);
        public int MonsterDropCount => FieldCount(MonsterDropFieldNumber);
        public string GetMonsterDrop(int index) => FieldItem<string>(MonsterDropFieldNumber, index);
        public IList<string> BossDropList => FieldList<string>(BossDropFieldNumber);
        public int BossDropCount => FieldCount(BossDropFieldNumber);
        public string GetBossDrop(int index) => FieldItem<string>(BossDropFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<BecomeStartResponse, Builder>
        {
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// This method takes any IEnumerable, so a list, an array or a LINQ query can be
            /// passed. Like the other list methods, it returns the builder for chaining.
            /// </summary>
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            /// <summary>
            /// Builds the given SyncHeart builder at the time of the call and stores the result.
            /// </summary>
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            /// <summary>
            /// Monster and boss drops are plain strings rather than messages, so their lists have
            /// no builder overloads. Each has the same get, set, add, add-range and clear methods
            /// as the card list.
            /// </summary>
            public IPopsicleList<string> MonsterDropList => FieldList<string>(MonsterDropFieldNumber);
            public int MonsterDropCount => FieldCount(MonsterDropFieldNumber);
            public string GetMonsterDrop(int index) => FieldItem<string>(MonsterDropFieldNumber, index);
            public Builder SetMonsterDrop(int index, string value) => FieldSetItem(MonsterDropFieldNumber, index, value);
            public Builder AddMonsterDrop(string value) => FieldAdd(MonsterDropFieldNumber, value);
            public Builder AddRangeMonsterDrop(IEnumerable<string> values) => FieldAddRange(MonsterDropFieldNumber, values);
            public Builder ClearMonsterDrop() => FieldClear(MonsterDropFieldNumber);

            public IPopsicleList<string> BossDropList => FieldList<string>(BossDropFieldNumber);
            public int BossDropCount => FieldCount(BossDropFieldNumber);
            public string GetBossDrop(int index) => FieldItem<string>(BossDropFieldNumber, index);
            public Builder SetBossDrop(int index, string value) => FieldSetItem(BossDropFieldNumber, index, value);
            public Builder AddBossDrop(string value) => FieldAdd(BossDropFieldNumber, value);
            public Builder AddRangeBossDrop(IEnumerable<string> values) => FieldAddRange(BossDropFieldNumber, values);
            public Builder ClearBossDrop() => FieldClear(BossDropFieldNumber);
        }
    }
}
