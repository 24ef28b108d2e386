/*
 * Defines a message of five Int32 fields under tags 1 to 5, with a read-only message side and a
 * builder that sets or clears each field and supports chaining. Competitor holds a repeated list
 * of these messages under its tag 11.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CompetitorActor : GeneratedMessageLite<CompetitorActor, CompetitorActor.Builder>
    {
        /// <summary>
        /// PlayerActorId and ActorId use two distinct tags, 1 and 2. Swapping their numbers here
        /// would make existing encoded data read each value into the other field.
        /// </summary>
        public const int PlayerActorIdFieldNumber = 1;
        public const int ActorIdFieldNumber = 2;
        public const int QualityFieldNumber = 3;
        public const int StarFieldNumber = 4;
        public const int LevelFieldNumber = 5;

        /// <summary>
        /// All five tags are declared Int32 and read as int, so every getter and setter in this
        /// class uses int.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber),
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Int32(QualityFieldNumber),
            ProtoField.Int32(StarFieldNumber),
            ProtoField.Int32(LevelFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);
        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        public bool HasQuality => FieldHas(QualityFieldNumber);
        /// <summary>
        /// Each int getter has a Has partner because the getter alone cannot tell an unset field
        /// from one set to a real value. Check HasQuality, HasStar or HasLevel first wherever that
        /// difference matters.
        /// </summary>
        public int Quality => FieldGet<int>(QualityFieldNumber);
        public bool HasStar => FieldHas(StarFieldNumber);
        public int Star => FieldGet<int>(StarFieldNumber);
        public bool HasLevel => FieldHas(LevelFieldNumber);
        public int Level => FieldGet<int>(LevelFieldNumber);

        /// <summary>
        /// The builder repeats one pattern for each tag: a Has check, a property, a Set method that
        /// returns the builder for chaining, and a Clear method.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<CompetitorActor, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);

            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            public bool HasQuality => FieldHas(QualityFieldNumber);
            public int Quality { get => FieldGet<int>(QualityFieldNumber); set => FieldSet(QualityFieldNumber, value); }
            public Builder SetQuality(int value) => FieldSet(QualityFieldNumber, value);
            public Builder ClearQuality() => FieldClear(QualityFieldNumber);

            public bool HasStar => FieldHas(StarFieldNumber);
            public int Star { get => FieldGet<int>(StarFieldNumber); set => FieldSet(StarFieldNumber, value); }
            public Builder SetStar(int value) => FieldSet(StarFieldNumber, value);
            public Builder ClearStar() => FieldClear(StarFieldNumber);

            public bool HasLevel => FieldHas(LevelFieldNumber);
            public int Level { get => FieldGet<int>(LevelFieldNumber); set => FieldSet(LevelFieldNumber, value); }
            /// <summary>
            /// Each Set call returns a Builder, so calls chained like SetStar(3).SetLevel(10) can
            /// fill several fields in one expression before building.
            /// </summary>
            public Builder SetLevel(int value) => FieldSet(LevelFieldNumber, value);
            public Builder ClearLevel() => FieldClear(LevelFieldNumber);
        }
    }
}
