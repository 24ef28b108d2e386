/*
 * Defines a request carrying one Int32 field, number 1, with read-only access on the message and
 * set, clear and Has access on its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ActivityGetRewardRequest : GeneratedMessageLite<ActivityGetRewardRequest, ActivityGetRewardRequest.Builder>
    {
        public const int SysActivityIdFieldNumber = 1;

        /// <summary>
        /// The table and every accessor take the same constant, so field 1 is the only slot this
        /// message reads or writes.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysActivityIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysActivityId => FieldHas(SysActivityIdFieldNumber);
        public int SysActivityId => FieldGet<int>(SysActivityIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ActivityGetRewardRequest, Builder>
        {
            public bool HasSysActivityId => FieldHas(SysActivityIdFieldNumber);
            public int SysActivityId { get => FieldGet<int>(SysActivityIdFieldNumber); set => FieldSet(SysActivityIdFieldNumber, value); }
            public Builder SetSysActivityId(int value) => FieldSet(SysActivityIdFieldNumber, value);
            public Builder ClearSysActivityId() => FieldClear(SysActivityIdFieldNumber);
        }
    }
}
