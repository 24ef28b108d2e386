/*
 * Response message combining an optional PlayerInfo message (field 1), a repeated list of
 * StuffInfo messages (field 2) and a repeated list of 32-bit integers (field 3). The message class
 * offers read access, and the nested Builder adds setters, list edits and clears. Every accessor
 * resolves its field by passing one of the three field-number constants to a base helper backed by
 * the static s_fields table, so a constant, its table entry and its accessors must stay in step.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RuneCheckUpResultResponse : GeneratedMessageLite<RuneCheckUpResultResponse, RuneCheckUpResultResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int StuffInfosFieldNumber = 2;
        public const int ItemIdsFieldNumber = 3;

        /// <summary>
        /// These numbers are the protobuf wire tags. Changing one means data encoded under the old
        /// number no longer maps to this field.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfosFieldNumber).Repeated,
            ProtoField.Int32(ItemIdsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Only the single message field has a presence check; the two repeated fields are tested
        /// through their Count properties.
        /// </summary>
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public IList<StuffInfo> StuffInfosList => FieldList<StuffInfo>(StuffInfosFieldNumber);
        public int StuffInfosCount => FieldCount(StuffInfosFieldNumber);
        public StuffInfo GetStuffInfos(int index) => FieldItem<StuffInfo>(StuffInfosFieldNumber, index);
        /// <summary>
        /// ItemIds holds plain ints rather than messages, so the same list helpers are used with
        /// int as the element type.
        /// </summary>
        public IList<int> ItemIdsList => FieldList<int>(ItemIdsFieldNumber);
        public int ItemIdsCount => FieldCount(ItemIdsFieldNumber);
        public int GetItemIds(int index) => FieldItem<int>(ItemIdsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<RuneCheckUpResultResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build() on the given builder immediately and stores the
            /// resulting PlayerInfo, so what is stored is the message built at the time of this
            /// call.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public IPopsicleList<StuffInfo> StuffInfosList => FieldList<StuffInfo>(StuffInfosFieldNumber);
            public int StuffInfosCount => FieldCount(StuffInfosFieldNumber);
            public StuffInfo GetStuffInfos(int index) => FieldItem<StuffInfo>(StuffInfosFieldNumber, index);
            public Builder SetStuffInfos(int index, StuffInfo value) => FieldSetItem(StuffInfosFieldNumber, index, value);
            public Builder AddStuffInfos(StuffInfo value) => FieldAdd(StuffInfosFieldNumber, value);
            public Builder AddRangeStuffInfos(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfosFieldNumber, values);
            public Builder ClearStuffInfos() => FieldClear(StuffInfosFieldNumber);

            /// <summary>
            /// Builder view of field 3. SetItemIds replaces the value at an existing index,
            /// AddItemIds and AddRangeItemIds append, and ClearItemIds clears the field.
            /// </summary>
            public IPopsicleList<int> ItemIdsList => FieldList<int>(ItemIdsFieldNumber);
            public int ItemIdsCount => FieldCount(ItemIdsFieldNumber);
            public int GetItemIds(int index) => FieldItem<int>(ItemIdsFieldNumber, index);
            public Builder SetItemIds(int index, int value) => FieldSetItem(ItemIdsFieldNumber, index, value);
            public Builder AddItemIds(int value) => FieldAdd(ItemIdsFieldNumber, value);
            public Builder AddRangeItemIds(IEnumerable<int> values) => FieldAddRange(ItemIdsFieldNumber, values);
            public Builder ClearItemIds() => FieldClear(ItemIdsFieldNumber);
        }
    }
}
