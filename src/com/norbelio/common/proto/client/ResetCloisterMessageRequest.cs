/*
 * Request carrying two int fields, Layer in field 1 and ItemId in field 2. Each has a Has check
 * and a getter on the message, and an independent set and clear on the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ResetCloisterMessageRequest : GeneratedMessageLite<ResetCloisterMessageRequest, ResetCloisterMessageRequest.Builder>
    {
        public const int LayerFieldNumber = 1;
        public const int ItemIdFieldNumber = 2;

        /// <summary>
        /// Each entry pairs a field number with its Int32 type. A new field needs a new constant,
        /// an entry here and matching accessors.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LayerFieldNumber),
            ProtoField.Int32(ItemIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLayer => FieldHas(LayerFieldNumber);
        public int Layer => FieldGet<int>(LayerFieldNumber);
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ResetCloisterMessageRequest, Builder>
        {
            public bool HasLayer => FieldHas(LayerFieldNumber);
            public int Layer { get => FieldGet<int>(LayerFieldNumber); set => FieldSet(LayerFieldNumber, value); }
            public Builder SetLayer(int value) => FieldSet(LayerFieldNumber, value);
            /// <summary>
            /// Clears only Layer; ItemId keeps whatever was set.
            /// </summary>
            public Builder ClearLayer() => FieldClear(LayerFieldNumber);

            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            /// <summary>
            /// Writes field 2 and returns the Builder, so SetLayer(2).SetItemId(5) sets both fields
            /// in one chain.
            /// </summary>
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);
        }
    }
}
