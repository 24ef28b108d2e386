/*
 * Returns a PlayerInfo and a repeated list of StuffInfo entries. The message side offers the list,
 * its count and indexed access. The Builder adds single entries or ranges, overwrites the entry at
 * an index, or clears the whole list. Every mutator returns the Builder so edits chain.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ComposeItemResponse : GeneratedMessageLite<ComposeItemResponse, ComposeItemResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int OwnedStuffInfoFieldNumber = 2;

        /// <summary>
        /// Repeated marks field 2 as a list. Each StuffInfo is written as its own length-delimited
        /// record with key 0x12, so three items produce three 0x12 records rather than one.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public IList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<ComposeItemResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            /// <summary>
            /// The builder exposes an IPopsicleList, the protobuf collection type that can be
            /// frozen, while the message exposes an IList. SetOwnedStuffInfo targets an existing
            /// index, whereas AddOwnedStuffInfo adds a new entry.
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
