/*
 * Defines a response message holding one repeated list of ActivityState messages under field 1.
 * The message reads the list as a whole, as a count or by index. The nested Builder appends,
 * replaces or clears entries, and the shared static field table maps field 1 to its message type.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncUserRewardsResponse : GeneratedMessageLite<SyncUserRewardsResponse, SyncUserRewardsResponse.Builder>
    {
        public const int ActivityStatesFieldNumber = 1;

        /// <summary>
        /// Repeated makes field 1 an ordered list of zero or more ActivityState messages, so no Has
        /// check exists.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<ActivityState>(ActivityStatesFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The list, the count and GetActivityStates all read field 1. The getter expects an index
        /// from 0 to ActivityStatesCount - 1.
        /// </summary>
        public IList<ActivityState> ActivityStatesList => FieldList<ActivityState>(ActivityStatesFieldNumber);
        public int ActivityStatesCount => FieldCount(ActivityStatesFieldNumber);
        public ActivityState GetActivityStates(int index) => FieldItem<ActivityState>(ActivityStatesFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncUserRewardsResponse, Builder>
        {
            public IPopsicleList<ActivityState> ActivityStatesList => FieldList<ActivityState>(ActivityStatesFieldNumber);
            public int ActivityStatesCount => FieldCount(ActivityStatesFieldNumber);
            public ActivityState GetActivityStates(int index) => FieldItem<ActivityState>(ActivityStatesFieldNumber, index);
            /// <summary>
            /// SetActivityStates replaces an existing entry at index. AddActivityStates and
            /// AddRangeActivityStates append to the end and keep the order of the values given.
            /// </summary>
            public Builder SetActivityStates(int index, ActivityState value) => FieldSetItem(ActivityStatesFieldNumber, index, value);
            public Builder AddActivityStates(ActivityState value) => FieldAdd(ActivityStatesFieldNumber, value);
            public Builder AddRangeActivityStates(IEnumerable<ActivityState> values) => FieldAddRange(ActivityStatesFieldNumber, values);
            public Builder ClearActivityStates() => FieldClear(ActivityStatesFieldNumber);
        }
    }
}
