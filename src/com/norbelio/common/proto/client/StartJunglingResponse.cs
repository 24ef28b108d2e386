/*
 * Answers a jungling start with two 32-bit values, a start time and an end time, under field
 * numbers 1 and 2. The message reads each value with its own presence check. The nested Builder
 * sets or clears each one on its own, so a message may hold either, both or neither.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class StartJunglingResponse : GeneratedMessageLite<StartJunglingResponse, StartJunglingResponse.Builder>
    {
        public const int JunglingStartTimeFieldNumber = 1;
        public const int JunglingEndTimeFieldNumber = 2;

        /// <summary>
        /// Both times are declared Int32, so any value sent here must fit in a signed 32-bit
        /// integer.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(JunglingStartTimeFieldNumber),
            ProtoField.Int32(JunglingEndTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasJunglingStartTime => FieldHas(JunglingStartTimeFieldNumber);
        public int JunglingStartTime => FieldGet<int>(JunglingStartTimeFieldNumber);
        public bool HasJunglingEndTime => FieldHas(JunglingEndTimeFieldNumber);
        public int JunglingEndTime => FieldGet<int>(JunglingEndTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StartJunglingResponse, Builder>
        {
            public bool HasJunglingStartTime => FieldHas(JunglingStartTimeFieldNumber);
            public int JunglingStartTime { get => FieldGet<int>(JunglingStartTimeFieldNumber); set => FieldSet(JunglingStartTimeFieldNumber, value); }
            /// <summary>
            /// Returns a Builder for chaining. The JunglingStartTime property setter goes through
            /// the same FieldSet call.
            /// </summary>
            public Builder SetJunglingStartTime(int value) => FieldSet(JunglingStartTimeFieldNumber, value);
            public Builder ClearJunglingStartTime() => FieldClear(JunglingStartTimeFieldNumber);

            public bool HasJunglingEndTime => FieldHas(JunglingEndTimeFieldNumber);
            public int JunglingEndTime { get => FieldGet<int>(JunglingEndTimeFieldNumber); set => FieldSet(JunglingEndTimeFieldNumber, value); }
            public Builder SetJunglingEndTime(int value) => FieldSet(JunglingEndTimeFieldNumber, value);
            /// <summary>
            /// Clearing the end time leaves the start time untouched, because each field keeps its
            /// own presence.
            /// </summary>
            public Builder ClearJunglingEndTime() => FieldClear(JunglingEndTimeFieldNumber);
        }
    }
}
