/*
 * Holds one optional int32 Id as a protobuf message. The message side only reads it, and the
 * nested Builder sets or clears it; every instance reads the same static field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetPlayerEventRewardRequest : GeneratedMessageLite<GetPlayerEventRewardRequest, GetPlayerEventRewardRequest.Builder>
    {
        /// <summary>
        /// This is wire tag 1 and is encoded as a varint, so its key byte is 0x08 ((1 &lt;&lt; 3) |
        /// 0). Changing the number breaks decoding by any peer that still uses 1.
        /// </summary>
        public const int IdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetPlayerEventRewardRequest, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);
        }
    }
}
