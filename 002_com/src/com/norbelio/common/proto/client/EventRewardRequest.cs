using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EventRewardRequest : GeneratedMessageLite<EventRewardRequest, EventRewardRequest.Builder>
    {
        public const int EventIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(EventIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasEventId => FieldHas(EventIdFieldNumber);
        public int EventId => FieldGet<int>(EventIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EventRewardRequest, Builder>
        {
            public bool HasEventId => FieldHas(EventIdFieldNumber);
            public int EventId { get => FieldGet<int>(EventIdFieldNumber); set => FieldSet(EventIdFieldNumber, value); }
            public Builder SetEventId(int value) => FieldSet(EventIdFieldNumber, value);
            public Builder ClearEventId() => FieldClear(EventIdFieldNumber);
        }
    }
}
