/*
 * Sends one 32-bit Layer value at number 1. It is read through HasLayer and Layer and written
 * through the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerBoxRewardRequest : GeneratedMessageLite<DemonTowerBoxRewardRequest, DemonTowerBoxRewardRequest.Builder>
    {
        public const int LayerFieldNumber = 1;

        /// <summary>
        /// A Layer of 10 encodes as 0x08 0x0A. Values up to 127 need a single value byte, while 128
        /// and above need two or more.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LayerFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLayer => FieldHas(LayerFieldNumber);
        public int Layer => FieldGet<int>(LayerFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DemonTowerBoxRewardRequest, Builder>
        {
            public bool HasLayer => FieldHas(LayerFieldNumber);
            public int Layer { get => FieldGet<int>(LayerFieldNumber); set => FieldSet(LayerFieldNumber, value); }
            public Builder SetLayer(int value) => FieldSet(LayerFieldNumber, value);
            public Builder ClearLayer() => FieldClear(LayerFieldNumber);
        }
    }
}
