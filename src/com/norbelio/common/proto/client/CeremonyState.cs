/*
 * Describes one ceremony entry with three int32 fields, SysCeremonyId, State and Count, numbered 1
 * to 3; it appears nested in CeremonyGetRewardResponse. On the message each field has a Has flag
 * and a getter. On the Builder each field has a property, a chained setter and a Clear.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CeremonyState : GeneratedMessageLite<CeremonyState, CeremonyState.Builder>
    {
        public const int SysCeremonyIdFieldNumber = 1;
        public const int StateFieldNumber = 2;
        public const int CountFieldNumber = 3;

        /// <summary>
        /// State is a plain int32, not an enum field, so no enum here limits the values it can
        /// take.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysCeremonyIdFieldNumber),
            ProtoField.Int32(StateFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysCeremonyId => FieldHas(SysCeremonyIdFieldNumber);
        public int SysCeremonyId => FieldGet<int>(SysCeremonyIdFieldNumber);
        /// <summary>
        /// Read HasState before State when an unset field must be told apart from a sent one, since
        /// the getter returns a plain int either way.
        /// </summary>
        public bool HasState => FieldHas(StateFieldNumber);
        public int State => FieldGet<int>(StateFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CeremonyState, Builder>
        {
            public bool HasSysCeremonyId => FieldHas(SysCeremonyIdFieldNumber);
            public int SysCeremonyId { get => FieldGet<int>(SysCeremonyIdFieldNumber); set => FieldSet(SysCeremonyIdFieldNumber, value); }
            /// <summary>
            /// Returns a Builder, so calls chain, as in
            /// SetSysCeremonyId(id).SetState(s).SetCount(n).
            /// </summary>
            public Builder SetSysCeremonyId(int value) => FieldSet(SysCeremonyIdFieldNumber, value);
            public Builder ClearSysCeremonyId() => FieldClear(SysCeremonyIdFieldNumber);

            public bool HasState => FieldHas(StateFieldNumber);
            public int State { get => FieldGet<int>(StateFieldNumber); set => FieldSet(StateFieldNumber, value); }
            public Builder SetState(int value) => FieldSet(StateFieldNumber, value);
            public Builder ClearState() => FieldClear(StateFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
