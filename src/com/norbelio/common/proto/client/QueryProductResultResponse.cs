/*
 * Response message reporting an int Diamond (field 1), a VipInfo message (field 2), a
 * SyncSkillPoint message (field 3) and a repeated list of BuyProductResult messages (field 4). The
 * single fields each have a Has check, while the list is read through IList, a count and an index
 * getter. The nested Builder sets the two nested messages directly or from their builders, appends
 * or replaces list entries, and clears any field independently. A response may therefore carry any
 * mix of these parts.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class QueryProductResultResponse : GeneratedMessageLite<QueryProductResultResponse, QueryProductResultResponse.Builder>
    {
        public const int DiamondFieldNumber = 1;
        public const int VipInfoFieldNumber = 2;
        public const int SyncSkillPointFieldNumber = 3;
        public const int BuyProductResultFieldNumber = 4;

        /// <summary>
        /// Only the last entry is Repeated. The first three are single fields, which is why
        /// BuyProductResult gets list accessors while the others get Has checks.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(DiamondFieldNumber),
            ProtoField.Message<VipInfo>(VipInfoFieldNumber),
            ProtoField.Message<SyncSkillPoint>(SyncSkillPointFieldNumber),
            ProtoField.Message<BuyProductResult>(BuyProductResultFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// HasDiamond separates a Diamond that was sent from one that was not; Diamond alone
        /// returns only the value.
        /// </summary>
        public bool HasDiamond => FieldHas(DiamondFieldNumber);
        public int Diamond => FieldGet<int>(DiamondFieldNumber);
        public bool HasVipInfo => FieldHas(VipInfoFieldNumber);
        public VipInfo VipInfo => FieldGet<VipInfo>(VipInfoFieldNumber);
        public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
        public SyncSkillPoint SyncSkillPoint => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber);
        /// <summary>
        /// Read-only view for the message; entries are added through the Builder's
        /// AddBuyProductResult or AddRangeBuyProductResult.
        /// </summary>
        public IList<BuyProductResult> BuyProductResultList => FieldList<BuyProductResult>(BuyProductResultFieldNumber);
        public int BuyProductResultCount => FieldCount(BuyProductResultFieldNumber);
        public BuyProductResult GetBuyProductResult(int index) => FieldItem<BuyProductResult>(BuyProductResultFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<QueryProductResultResponse, Builder>
        {
            public bool HasDiamond => FieldHas(DiamondFieldNumber);
            public int Diamond { get => FieldGet<int>(DiamondFieldNumber); set => FieldSet(DiamondFieldNumber, value); }
            public Builder SetDiamond(int value) => FieldSet(DiamondFieldNumber, value);
            public Builder ClearDiamond() => FieldClear(DiamondFieldNumber);

            public bool HasVipInfo => FieldHas(VipInfoFieldNumber);
            public VipInfo VipInfo { get => FieldGet<VipInfo>(VipInfoFieldNumber); set => FieldSet(VipInfoFieldNumber, value); }
            public Builder SetVipInfo(VipInfo value) => FieldSet(VipInfoFieldNumber, value);
            /// <summary>
            /// Builds builderForValue at the time of the call and stores that result. A null
            /// builder throws at Build before anything is stored.
            /// </summary>
            public Builder SetVipInfo(VipInfo.Builder builderForValue) => FieldSet(VipInfoFieldNumber, builderForValue.Build());
            public Builder ClearVipInfo() => FieldClear(VipInfoFieldNumber);

            public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
            public SyncSkillPoint SyncSkillPoint { get => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber); set => FieldSet(SyncSkillPointFieldNumber, value); }
            public Builder SetSyncSkillPoint(SyncSkillPoint value) => FieldSet(SyncSkillPointFieldNumber, value);
            /// <summary>
            /// Same builder-taking overload as SetVipInfo, for SyncSkillPoint.
            /// </summary>
            public Builder SetSyncSkillPoint(SyncSkillPoint.Builder builderForValue) => FieldSet(SyncSkillPointFieldNumber, builderForValue.Build());
            public Builder ClearSyncSkillPoint() => FieldClear(SyncSkillPointFieldNumber);

            public IPopsicleList<BuyProductResult> BuyProductResultList => FieldList<BuyProductResult>(BuyProductResultFieldNumber);
            public int BuyProductResultCount => FieldCount(BuyProductResultFieldNumber);
            public BuyProductResult GetBuyProductResult(int index) => FieldItem<BuyProductResult>(BuyProductResultFieldNumber, index);
            /// <summary>
            /// Addresses an entry by index through FieldSetItem, so it targets a position in the
            /// list rather than appending; appending goes through AddBuyProductResult.
            /// </summary>
            public Builder SetBuyProductResult(int index, BuyProductResult value) => FieldSetItem(BuyProductResultFieldNumber, index, value);
            public Builder AddBuyProductResult(BuyProductResult value) => FieldAdd(BuyProductResultFieldNumber, value);
            public Builder AddRangeBuyProductResult(IEnumerable<BuyProductResult> values) => FieldAddRange(BuyProductResultFieldNumber, values);
            /// <summary>
            /// Clears the whole BuyProductResult list and leaves Diamond, VipInfo and
            /// SyncSkillPoint as they were.
            /// </summary>
            public Builder ClearBuyProductResult() => FieldClear(BuyProductResultFieldNumber);
        }
    }
}
