/*
 * Request message carrying one int, PlayerActorId under field 1. The message reads it with a Has
 * check, and the nested Builder sets or clears it, each setter returning the builder for chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class QualityUpRequest : GeneratedMessageLite<QualityUpRequest, QualityUpRequest.Builder>
    {
        public const int PlayerActorIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<QualityUpRequest, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            /// <summary>
            /// Any int is accepted, including 0 and negatives; no range check runs before FieldSet.
            /// </summary>
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);
        }
    }
}
