/*
 * Defines a message carrying a nested OwnedCardInfo (field 1), a repeatable list of StuffInfo
 * (field 2), a nested PlayerInfo (field 3) and a repeatable list of integers (field 4), plus a
 * Builder. Singular nested fields get a Has check and, on the builder, a Set overload that accepts
 * a builder. List fields get a count and an indexed get, and on the builder also set, add,
 * add-range and clear. Every accessor forwards to inherited helpers keyed by the field-number
 * constants, with s_fields supplying types and repetition.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OnePieceEquipItemResponse : GeneratedMessageLite<OnePieceEquipItemResponse, OnePieceEquipItemResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        /// <summary>
        /// OwnedStuffInfoFieldNumber holds StuffInfo messages; there is no type named
        /// OwnedStuffInfo. The accessor names follow the constant, while the element type comes
        /// from s_fields.
        /// </summary>
        public const int OwnedStuffInfoFieldNumber = 2;
        public const int PlayerInfoFieldNumber = 3;
        public const int SeqFieldNumber = 4;

        /// <summary>
        /// Only fields 2 and 4 are Repeated. Fields 1 and 3 each hold at most one nested message,
        /// so setting either again replaces the earlier value.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber).Repeated,
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Int32(SeqFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public IList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        /// <summary>
        /// Seq is an integer list independent of OwnedStuffInfoList, and nothing here keeps their
        /// lengths equal.
        /// </summary>
        public IList<int> SeqList => FieldList<int>(SeqFieldNumber);
        public int SeqCount => FieldCount(SeqFieldNumber);
        public int GetSeq(int index) => FieldItem<int>(SeqFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<OnePieceEquipItemResponse, Builder>
        {
            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// Build() runs on the passed builder during this call, so the field receives the built
            /// OwnedCardInfo. SetPlayerInfo below follows the same pattern.
            /// </summary>
            public Builder SetOwnedCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(OwnedCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public IPopsicleList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
            public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
            public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
            public Builder SetOwnedStuffInfo(int index, StuffInfo value) => FieldSetItem(OwnedStuffInfoFieldNumber, index, value);
            public Builder AddOwnedStuffInfo(StuffInfo value) => FieldAdd(OwnedStuffInfoFieldNumber, value);
            public Builder AddRangeOwnedStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(OwnedStuffInfoFieldNumber, values);
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public IPopsicleList<int> SeqList => FieldList<int>(SeqFieldNumber);
            public int SeqCount => FieldCount(SeqFieldNumber);
            public int GetSeq(int index) => FieldItem<int>(SeqFieldNumber, index);
            public Builder SetSeq(int index, int value) => FieldSetItem(SeqFieldNumber, index, value);
            /// <summary>
            /// AddSeq appends, so AddSeq(3).AddSeq(8) leaves GetSeq(0) equal to 3 and SeqCount
            /// equal to 2.
            /// </summary>
            public Builder AddSeq(int value) => FieldAdd(SeqFieldNumber, value);
            public Builder AddRangeSeq(IEnumerable<int> values) => FieldAddRange(SeqFieldNumber, values);
            public Builder ClearSeq() => FieldClear(SeqFieldNumber);
        }
    }
}
