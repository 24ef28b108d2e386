/*
 * Defines a protocol-buffers message with two independent optional int32 fields, ActorId at 1 and
 * StoneValue at 2, and a Builder that sets, reads or clears each. Every property passes its
 * field-number constant to a base-class helper. The static s_fields table tells the base class
 * that both numbers hold int32 values.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowNewCard : GeneratedMessageLite<ShowNewCard, ShowNewCard.Builder>
    {
        public const int ActorIdFieldNumber = 1;
        public const int StoneValueFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Int32(StoneValueFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        public bool HasStoneValue => FieldHas(StoneValueFieldNumber);
        public int StoneValue => FieldGet<int>(StoneValueFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ShowNewCard, Builder>
        {
            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            /// <summary>
            /// The property setter and SetActorId write the same field; the Set form returns the
            /// Builder so several calls can be chained in one expression.
            /// </summary>
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            public bool HasStoneValue => FieldHas(StoneValueFieldNumber);
            public int StoneValue { get => FieldGet<int>(StoneValueFieldNumber); set => FieldSet(StoneValueFieldNumber, value); }
            public Builder SetStoneValue(int value) => FieldSet(StoneValueFieldNumber, value);
            public Builder ClearStoneValue() => FieldClear(StoneValueFieldNumber);
        }
    }
}
