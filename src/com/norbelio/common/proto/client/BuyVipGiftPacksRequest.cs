/*
 * Defines a request message with a single optional 32-bit VIP rank under tag 1, exposed with a Has
 * check and getter on the message and set or cleared on the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyVipGiftPacksRequest : GeneratedMessageLite<BuyVipGiftPacksRequest, BuyVipGiftPacksRequest.Builder>
    {
        /// <summary>
        /// HasVipRank tells a rank never set from a rank set to zero.
        /// </summary>
        public const int VipRankFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(VipRankFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasVipRank => FieldHas(VipRankFieldNumber);
        public int VipRank => FieldGet<int>(VipRankFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyVipGiftPacksRequest, Builder>
        {
            public bool HasVipRank => FieldHas(VipRankFieldNumber);
            public int VipRank { get => FieldGet<int>(VipRankFieldNumber); set => FieldSet(VipRankFieldNumber, value); }
            /// <summary>
            /// Returns the builder so the call can be chained before Build.
            /// </summary>
            public Builder SetVipRank(int value) => FieldSet(VipRankFieldNumber, value);
            public Builder ClearVipRank() => FieldClear(VipRankFieldNumber);
        }
    }
}
