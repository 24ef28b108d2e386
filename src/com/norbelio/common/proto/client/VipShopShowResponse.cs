/*
 * Answers the VIP shop request with one Int32 EndSecs value in field 1, which is read from the
 * message or set and cleared through its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class VipShopShowResponse : GeneratedMessageLite<VipShopShowResponse, VipShopShowResponse.Builder>
    {
        public const int EndSecsFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(EndSecsFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// EndSecs is an Int32, so a value past 2147483647 does not fit, and HasEndSecs should be
        /// checked before reading it.
        /// </summary>
        public bool HasEndSecs => FieldHas(EndSecsFieldNumber);
        public int EndSecs => FieldGet<int>(EndSecsFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<VipShopShowResponse, Builder>
        {
            public bool HasEndSecs => FieldHas(EndSecsFieldNumber);
            public int EndSecs { get => FieldGet<int>(EndSecsFieldNumber); set => FieldSet(EndSecsFieldNumber, value); }
            public Builder SetEndSecs(int value) => FieldSet(EndSecsFieldNumber, value);
            public Builder ClearEndSecs() => FieldClear(EndSecsFieldNumber);
        }
    }
}
