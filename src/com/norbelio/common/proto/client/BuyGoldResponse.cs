/*
 * Defines a reply message with a PlayerInfo under tag 1, a SyncBuyGold under tag 2 and a repeated
 * list of BuyGold messages under tag 3, the last two types coming from the server proto namespace.
 * On the message the two single fields have Has checks and getters, while the repeated field is
 * read by list, count or index. The nested Builder mirrors this and adds set, clear, set-by-index,
 * add and add-range members, all routed through the shared field table by tag.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.norbelio.common.proto.server;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyGoldResponse : GeneratedMessageLite<BuyGoldResponse, BuyGoldResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int SyncBuyGoldFieldNumber = 2;
        public const int BuyGoldFieldNumber = 3;

        /// <summary>
        /// Only the tag 3 entry is marked Repeated, matching the list, count and index accessors
        /// used for it below; tags 1 and 2 hold single values.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<SyncBuyGold>(SyncBuyGoldFieldNumber),
            ProtoField.Message<BuyGold>(BuyGoldFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasSyncBuyGold => FieldHas(SyncBuyGoldFieldNumber);
        public SyncBuyGold SyncBuyGold => FieldGet<SyncBuyGold>(SyncBuyGoldFieldNumber);
        /// <summary>
        /// A repeated field has no Has check; an empty list stands for an absent field, so a
        /// BuyGoldCount of 0 is the empty case.
        /// </summary>
        public IList<BuyGold> BuyGoldList => FieldList<BuyGold>(BuyGoldFieldNumber);
        public int BuyGoldCount => FieldCount(BuyGoldFieldNumber);
        public BuyGold GetBuyGold(int index) => FieldItem<BuyGold>(BuyGoldFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<BuyGoldResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasSyncBuyGold => FieldHas(SyncBuyGoldFieldNumber);
            public SyncBuyGold SyncBuyGold { get => FieldGet<SyncBuyGold>(SyncBuyGoldFieldNumber); set => FieldSet(SyncBuyGoldFieldNumber, value); }
            public Builder SetSyncBuyGold(SyncBuyGold value) => FieldSet(SyncBuyGoldFieldNumber, value);
            public Builder SetSyncBuyGold(SyncBuyGold.Builder builderForValue) => FieldSet(SyncBuyGoldFieldNumber, builderForValue.Build());
            public Builder ClearSyncBuyGold() => FieldClear(SyncBuyGoldFieldNumber);

            /// <summary>
            /// The builder exposes the list as IPopsicleList from the library's collections
            /// namespace, while the built message exposes it as a plain IList.
            /// </summary>
            public IPopsicleList<BuyGold> BuyGoldList => FieldList<BuyGold>(BuyGoldFieldNumber);
            public int BuyGoldCount => FieldCount(BuyGoldFieldNumber);
            public BuyGold GetBuyGold(int index) => FieldItem<BuyGold>(BuyGoldFieldNumber, index);
            /// <summary>
            /// Writes through an index into the existing list, while AddBuyGold and AddRangeBuyGold
            /// are the members that append.
            /// </summary>
            public Builder SetBuyGold(int index, BuyGold value) => FieldSetItem(BuyGoldFieldNumber, index, value);
            public Builder AddBuyGold(BuyGold value) => FieldAdd(BuyGoldFieldNumber, value);
            public Builder AddRangeBuyGold(IEnumerable<BuyGold> values) => FieldAddRange(BuyGoldFieldNumber, values);
            public Builder ClearBuyGold() => FieldClear(BuyGoldFieldNumber);
        }
    }
}
