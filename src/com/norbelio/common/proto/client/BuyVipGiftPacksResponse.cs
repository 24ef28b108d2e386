/*
 * Declares a message with one optional string field, number 1, that is read through the message
 * and written through its nested Builder. Both sides reach the field through base-class helpers
 * keyed by VipGiftPacksFieldNumber.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyVipGiftPacksResponse : GeneratedMessageLite<BuyVipGiftPacksResponse, BuyVipGiftPacksResponse.Builder>
    {
        public const int VipGiftPacksFieldNumber = 1;

        /// <summary>
        /// One static table serves every instance; it pairs number 1 with the string kind, and the
        /// base class receives it through Fields.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(VipGiftPacksFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasVipGiftPacks => FieldHas(VipGiftPacksFieldNumber);
        public string VipGiftPacks => FieldGet<string>(VipGiftPacksFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyVipGiftPacksResponse, Builder>
        {
            public bool HasVipGiftPacks => FieldHas(VipGiftPacksFieldNumber);
            public string VipGiftPacks { get => FieldGet<string>(VipGiftPacksFieldNumber); set => FieldSet(VipGiftPacksFieldNumber, value); }
            public Builder SetVipGiftPacks(string value) => FieldSet(VipGiftPacksFieldNumber, value);
            public Builder ClearVipGiftPacks() => FieldClear(VipGiftPacksFieldNumber);
        }
    }
}
