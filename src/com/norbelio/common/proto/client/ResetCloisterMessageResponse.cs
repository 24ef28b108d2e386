/*
 * Response holding one optional CloisterItemMessage under field 1. It is read through HasItem and
 * Item, and set on the Builder from a message or from its builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ResetCloisterMessageResponse : GeneratedMessageLite<ResetCloisterMessageResponse, ResetCloisterMessageResponse.Builder>
    {
        public const int ItemFieldNumber = 1;

        /// <summary>
        /// A Message entry nests a whole CloisterItemMessage in field 1, which protobuf encodes
        /// length-delimited under tag byte 0x0A.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CloisterItemMessage>(ItemFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasItem => FieldHas(ItemFieldNumber);
        public CloisterItemMessage Item => FieldGet<CloisterItemMessage>(ItemFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ResetCloisterMessageResponse, Builder>
        {
            public bool HasItem => FieldHas(ItemFieldNumber);
            public CloisterItemMessage Item { get => FieldGet<CloisterItemMessage>(ItemFieldNumber); set => FieldSet(ItemFieldNumber, value); }
            public Builder SetItem(CloisterItemMessage value) => FieldSet(ItemFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given builder at this call and stores the built item.
            /// </summary>
            public Builder SetItem(CloisterItemMessage.Builder builderForValue) => FieldSet(ItemFieldNumber, builderForValue.Build());
            public Builder ClearItem() => FieldClear(ItemFieldNumber);
        }
    }
}
