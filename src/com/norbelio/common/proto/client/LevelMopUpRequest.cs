/*
 * Defines the protobuf-lite request holding three int32 fields, LevelId, Type and LevelMopUpTimes,
 * at numbers 1 to 3, with a Builder that sets or clears each one. Each value on the message is
 * paired with a Has property, and all access goes through the base helpers keyed by these numbers.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelMopUpRequest : GeneratedMessageLite<LevelMopUpRequest, LevelMopUpRequest.Builder>
    {
        public const int LevelIdFieldNumber = 1;
        public const int TypeFieldNumber = 2;
        public const int LevelMopUpTimesFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Int32(TypeFieldNumber),
            ProtoField.Int32(LevelMopUpTimesFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        public bool HasType => FieldHas(TypeFieldNumber);
        /// <summary>
        /// Type is carried as a plain int; this class does not convert it to LevelFastType or check
        /// its range.
        /// </summary>
        public int Type => FieldGet<int>(TypeFieldNumber);
        public bool HasLevelMopUpTimes => FieldHas(LevelMopUpTimesFieldNumber);
        /// <summary>
        /// LevelMopUpTimes is a signed int32, so the message itself accepts zero or negative
        /// counts. Any limit has to be enforced by whoever builds or reads the message.
        /// </summary>
        public int LevelMopUpTimes => FieldGet<int>(LevelMopUpTimesFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LevelMopUpRequest, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

            public bool HasType => FieldHas(TypeFieldNumber);
            public int Type { get => FieldGet<int>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(int value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);

            public bool HasLevelMopUpTimes => FieldHas(LevelMopUpTimesFieldNumber);
            public int LevelMopUpTimes { get => FieldGet<int>(LevelMopUpTimesFieldNumber); set => FieldSet(LevelMopUpTimesFieldNumber, value); }
            public Builder SetLevelMopUpTimes(int value) => FieldSet(LevelMopUpTimesFieldNumber, value);
            public Builder ClearLevelMopUpTimes() => FieldClear(LevelMopUpTimesFieldNumber);
        }
    }
}
