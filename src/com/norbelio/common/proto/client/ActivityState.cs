/*
 * Defines a message of three Int32 fields, numbered 1 to 3, with getters on the message and set
 * and clear methods on its Builder, all keyed through one static field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ActivityState : GeneratedMessageLite<ActivityState, ActivityState.Builder>
    {
        public const int SysActivityIdFieldNumber = 1;
        public const int CountFieldNumber = 2;
        public const int StateFieldNumber = 3;

        /// <summary>
        /// All three entries are plain Int32; State is an int rather than an enum, so any integer
        /// can be stored in it.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysActivityIdFieldNumber),
            ProtoField.Int32(CountFieldNumber),
            ProtoField.Int32(StateFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// SysActivityId uses field number 1, the same number that ActivityGetRewardRequest uses
        /// for its own SysActivityId.
        /// </summary>
        public bool HasSysActivityId => FieldHas(SysActivityIdFieldNumber);
        public int SysActivityId => FieldGet<int>(SysActivityIdFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);
        public bool HasState => FieldHas(StateFieldNumber);
        public int State => FieldGet<int>(StateFieldNumber);

        /// <summary>
        /// Each field in the Builder has four members: a Has check, a get/set property, a chaining
        /// setter and a clear method.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<ActivityState, Builder>
        {
            public bool HasSysActivityId => FieldHas(SysActivityIdFieldNumber);
            public int SysActivityId { get => FieldGet<int>(SysActivityIdFieldNumber); set => FieldSet(SysActivityIdFieldNumber, value); }
            public Builder SetSysActivityId(int value) => FieldSet(SysActivityIdFieldNumber, value);
            public Builder ClearSysActivityId() => FieldClear(SysActivityIdFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);

            public bool HasState => FieldHas(StateFieldNumber);
            /// <summary>
            /// Both the property setter and SetState write field 3.
            /// </summary>
            public int State { get => FieldGet<int>(StateFieldNumber); set => FieldSet(StateFieldNumber, value); }
            public Builder SetState(int value) => FieldSet(StateFieldNumber, value);
            public Builder ClearState() => FieldClear(StateFieldNumber);
        }
    }
}
