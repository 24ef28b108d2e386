/*
 * Asks for one use of the wishing well of a given kind, passed as a CommonAwardType enum value in
 * field 1 and set or cleared through the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UseWishingWellRequest : GeneratedMessageLite<UseWishingWellRequest, UseWishingWellRequest.Builder>
    {
        public const int TypeFieldNumber = 1;

        /// <summary>
        /// Field 1 is declared as an enum field here, while WishingWellInfo stores its Type as a
        /// plain Int32.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<CommonAwardType>(TypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasType => FieldHas(TypeFieldNumber);
        public CommonAwardType Type => FieldGet<CommonAwardType>(TypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UseWishingWellRequest, Builder>
        {
            public bool HasType => FieldHas(TypeFieldNumber);
            public CommonAwardType Type { get => FieldGet<CommonAwardType>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            /// <summary>
            /// SetType returns the Builder, so the call can be chained before building.
            /// </summary>
            public Builder SetType(CommonAwardType value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);
        }
    }
}
