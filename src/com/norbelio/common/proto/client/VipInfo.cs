/*
 * Holds a VIP level and a VipRmb amount, both Int32 fields numbered 1 and 2, read through the
 * message and set or cleared through its Builder. The consume-item response embeds this message as
 * field 7.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class VipInfo : GeneratedMessageLite<VipInfo, VipInfo.Builder>
    {
        public const int VipLevelFieldNumber = 1;
        public const int VipRmbFieldNumber = 2;

        /// <summary>
        /// Both entries are Int32, so values beyond the 32-bit signed range cannot be carried.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(VipLevelFieldNumber),
            ProtoField.Int32(VipRmbFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasVipLevel => FieldHas(VipLevelFieldNumber);
        public int VipLevel => FieldGet<int>(VipLevelFieldNumber);
        public bool HasVipRmb => FieldHas(VipRmbFieldNumber);
        public int VipRmb => FieldGet<int>(VipRmbFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<VipInfo, Builder>
        {
            public bool HasVipLevel => FieldHas(VipLevelFieldNumber);
            public int VipLevel { get => FieldGet<int>(VipLevelFieldNumber); set => FieldSet(VipLevelFieldNumber, value); }
            public Builder SetVipLevel(int value) => FieldSet(VipLevelFieldNumber, value);
            public Builder ClearVipLevel() => FieldClear(VipLevelFieldNumber);

            /// <summary>
            /// VipRmb can be set or cleared independently of VipLevel, and nothing here keeps the
            /// two in step.
            /// </summary>
            public bool HasVipRmb => FieldHas(VipRmbFieldNumber);
            public int VipRmb { get => FieldGet<int>(VipRmbFieldNumber); set => FieldSet(VipRmbFieldNumber, value); }
            public Builder SetVipRmb(int value) => FieldSet(VipRmbFieldNumber, value);
            public Builder ClearVipRmb() => FieldClear(VipRmbFieldNumber);
        }
    }
}
