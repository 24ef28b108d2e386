/*
 * Asks to sell an item through two Int32 fields, PlayerItemId (1) and Count (2). Each field has a
 * Has property on both the message and the Builder, so its presence can be checked apart from its
 * value.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SellPlayerItemRequest : GeneratedMessageLite<SellPlayerItemRequest, SellPlayerItemRequest.Builder>
    {
        public const int PlayerItemIdFieldNumber = 1;
        public const int CountFieldNumber = 2;

        /// <summary>
        /// Both fields are Int32, so only their numbers tell them apart in the encoded form;
        /// swapping 1 and 2 would silently swap item id and count on decode.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerItemIdFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerItemId => FieldHas(PlayerItemIdFieldNumber);
        public int PlayerItemId => FieldGet<int>(PlayerItemIdFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SellPlayerItemRequest, Builder>
        {
            public bool HasPlayerItemId => FieldHas(PlayerItemIdFieldNumber);
            /// <summary>
            /// The property setter and SetPlayerItemId both call FieldSet; the method form returns
            /// the Builder so that calls can be chained.
            /// </summary>
            public int PlayerItemId { get => FieldGet<int>(PlayerItemIdFieldNumber); set => FieldSet(PlayerItemIdFieldNumber, value); }
            public Builder SetPlayerItemId(int value) => FieldSet(PlayerItemIdFieldNumber, value);
            public Builder ClearPlayerItemId() => FieldClear(PlayerItemIdFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
