/*
 * Describes one card with seven optional fields: the Int32 fields Id, ActorId, Star, GhostStone
 * and HaveStone, a float StoneValue and a bool IsShow. Every field has a Has check and a getter on
 * the message. The Builder adds a property, a chaining setter and a clearer for each field. All of
 * them resolve through the field number constants and one static field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class WantedCardInfo : GeneratedMessageLite<WantedCardInfo, WantedCardInfo.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int ActorIdFieldNumber = 2;
        public const int StarFieldNumber = 3;
        public const int GhostStoneFieldNumber = 4;
        public const int HaveStoneFieldNumber = 5;
        /// <summary>
        /// StoneValue is the only float field in these messages, so it holds single precision, and
        /// integers past 16777216 are not all stored exactly.
        /// </summary>
        public const int StoneValueFieldNumber = 6;
        /// <summary>
        /// IsShow is a bool, so a receiver that needs to know whether the sender set it at all must
        /// use HasIsShow.
        /// </summary>
        public const int IsShowFieldNumber = 7;

        /// <summary>
        /// Entries follow the constants from 1 to 7: five Int32 fields, then Float for field 6 and
        /// Bool for field 7, with no repeated fields.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Int32(StarFieldNumber),
            ProtoField.Int32(GhostStoneFieldNumber),
            ProtoField.Int32(HaveStoneFieldNumber),
            ProtoField.Float(StoneValueFieldNumber),
            ProtoField.Bool(IsShowFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each Has property reports the presence of one field on its own, and nothing here
        /// requires any field to be set.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        public bool HasStar => FieldHas(StarFieldNumber);
        public int Star => FieldGet<int>(StarFieldNumber);
        public bool HasGhostStone => FieldHas(GhostStoneFieldNumber);
        public int GhostStone => FieldGet<int>(GhostStoneFieldNumber);
        public bool HasHaveStone => FieldHas(HaveStoneFieldNumber);
        public int HaveStone => FieldGet<int>(HaveStoneFieldNumber);
        public bool HasStoneValue => FieldHas(StoneValueFieldNumber);
        public float StoneValue => FieldGet<float>(StoneValueFieldNumber);
        public bool HasIsShow => FieldHas(IsShowFieldNumber);
        public bool IsShow => FieldGet<bool>(IsShowFieldNumber);

        /// <summary>
        /// A WantedCardInfo is built through this Builder, and its setters return it, so fields can
        /// be set in one chained expression.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<WantedCardInfo, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            public bool HasStar => FieldHas(StarFieldNumber);
            public int Star { get => FieldGet<int>(StarFieldNumber); set => FieldSet(StarFieldNumber, value); }
            /// <summary>
            /// No range check on Star appears here.
            /// </summary>
            public Builder SetStar(int value) => FieldSet(StarFieldNumber, value);
            public Builder ClearStar() => FieldClear(StarFieldNumber);

            public bool HasGhostStone => FieldHas(GhostStoneFieldNumber);
            public int GhostStone { get => FieldGet<int>(GhostStoneFieldNumber); set => FieldSet(GhostStoneFieldNumber, value); }
            public Builder SetGhostStone(int value) => FieldSet(GhostStoneFieldNumber, value);
            public Builder ClearGhostStone() => FieldClear(GhostStoneFieldNumber);

            public bool HasHaveStone => FieldHas(HaveStoneFieldNumber);
            public int HaveStone { get => FieldGet<int>(HaveStoneFieldNumber); set => FieldSet(HaveStoneFieldNumber, value); }
            public Builder SetHaveStone(int value) => FieldSet(HaveStoneFieldNumber, value);
            public Builder ClearHaveStone() => FieldClear(HaveStoneFieldNumber);

            public bool HasStoneValue => FieldHas(StoneValueFieldNumber);
            public float StoneValue { get => FieldGet<float>(StoneValueFieldNumber); set => FieldSet(StoneValueFieldNumber, value); }
            /// <summary>
            /// Takes a float, so a caller holding a double must cast it, with possible loss of
            /// precision.
            /// </summary>
            public Builder SetStoneValue(float value) => FieldSet(StoneValueFieldNumber, value);
            public Builder ClearStoneValue() => FieldClear(StoneValueFieldNumber);

            public bool HasIsShow => FieldHas(IsShowFieldNumber);
            public bool IsShow { get => FieldGet<bool>(IsShowFieldNumber); set => FieldSet(IsShowFieldNumber, value); }
            public Builder SetIsShow(bool value) => FieldSet(IsShowFieldNumber, value);
            /// <summary>
            /// ClearIsShow goes through FieldClear, a separate path from calling SetIsShow(false).
            /// </summary>
            public Builder ClearIsShow() => FieldClear(IsShowFieldNumber);
        }
    }
}
