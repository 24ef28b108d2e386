/*
 * Defines a request message with an int event id, an EventType enum value, an int award id and an
 * int sn under tags 1 to 4. The event type is declared with ProtoField.Enum, so it is read and
 * written as EventType rather than as a raw int. The Builder provides a Has check, a property, a
 * Set method and a Clear method for each field.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EventRewardRequest : GeneratedMessageLite<EventRewardRequest, EventRewardRequest.Builder>
    {
        public const int EventIdFieldNumber = 1;
        public const int EventTypeFieldNumber = 2;
        public const int AwardIdFieldNumber = 3;
        public const int SnFieldNumber = 4;

        /// <summary>
        /// The EventType argument to ProtoField.Enum must match the type used by the EventType
        /// accessors below; the three other entries are plain Int32.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(EventIdFieldNumber),
            ProtoField.Enum<EventType>(EventTypeFieldNumber),
            ProtoField.Int32(AwardIdFieldNumber),
            ProtoField.Int32(SnFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each of the four fields has its own Has check, so a consumer can tell which of EventId,
        /// EventType, AwardId and Sn the sender actually supplied.
        /// </summary>
        public bool HasEventId => FieldHas(EventIdFieldNumber);
        public int EventId => FieldGet<int>(EventIdFieldNumber);
        public bool HasEventType => FieldHas(EventTypeFieldNumber);
        public EventType EventType => FieldGet<EventType>(EventTypeFieldNumber);
        public bool HasAwardId => FieldHas(AwardIdFieldNumber);
        public int AwardId => FieldGet<int>(AwardIdFieldNumber);
        public bool HasSn => FieldHas(SnFieldNumber);
        public int Sn => FieldGet<int>(SnFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EventRewardRequest, Builder>
        {
            public bool HasEventId => FieldHas(EventIdFieldNumber);
            public int EventId { get => FieldGet<int>(EventIdFieldNumber); set => FieldSet(EventIdFieldNumber, value); }
            public Builder SetEventId(int value) => FieldSet(EventIdFieldNumber, value);
            public Builder ClearEventId() => FieldClear(EventIdFieldNumber);

            /// <summary>
            /// This class does no range check on EventType, so whatever value the caller passes
            /// goes straight to FieldSet.
            /// </summary>
            public bool HasEventType => FieldHas(EventTypeFieldNumber);
            public EventType EventType { get => FieldGet<EventType>(EventTypeFieldNumber); set => FieldSet(EventTypeFieldNumber, value); }
            public Builder SetEventType(EventType value) => FieldSet(EventTypeFieldNumber, value);
            public Builder ClearEventType() => FieldClear(EventTypeFieldNumber);

            public bool HasAwardId => FieldHas(AwardIdFieldNumber);
            public int AwardId { get => FieldGet<int>(AwardIdFieldNumber); set => FieldSet(AwardIdFieldNumber, value); }
            public Builder SetAwardId(int value) => FieldSet(AwardIdFieldNumber, value);
            public Builder ClearAwardId() => FieldClear(AwardIdFieldNumber);

            public bool HasSn => FieldHas(SnFieldNumber);
            public int Sn { get => FieldGet<int>(SnFieldNumber); set => FieldSet(SnFieldNumber, value); }
            public Builder SetSn(int value) => FieldSet(SnFieldNumber, value);
            public Builder ClearSn() => FieldClear(SnFieldNumber);
        }
    }
}
