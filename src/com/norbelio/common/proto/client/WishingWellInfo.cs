/*
 * Pairs a wishing-well Type with a Count, both Int32 fields numbered 1 and 2, readable from the
 * message and set or cleared through its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class WishingWellInfo : GeneratedMessageLite<WishingWellInfo, WishingWellInfo.Builder>
    {
        public const int TypeFieldNumber = 1;
        public const int CountFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(TypeFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasType => FieldHas(TypeFieldNumber);
        /// <summary>
        /// Type is a plain Int32 here, while UseWishingWellRequest sends its Type as a
        /// CommonAwardType enum, so comparing the two needs a cast.
        /// </summary>
        public int Type => FieldGet<int>(TypeFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<WishingWellInfo, Builder>
        {
            public bool HasType => FieldHas(TypeFieldNumber);
            public int Type { get => FieldGet<int>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(int value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            /// <summary>
            /// Count is passed on as given, and no check here keeps it non-negative.
            /// </summary>
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
