/*
 * Carries a repeated list of CeremonyState messages under field number 1. The message exposes the
 * list, its count and its items by index. The nested Builder replaces, appends, bulk-appends or
 * clears entries.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncCeremony : GeneratedMessageLite<SyncCeremony, SyncCeremony.Builder>
    {
        public const int CeremonyStatesFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CeremonyState>(CeremonyStatesFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<CeremonyState> CeremonyStatesList => FieldList<CeremonyState>(CeremonyStatesFieldNumber);
        public int CeremonyStatesCount => FieldCount(CeremonyStatesFieldNumber);
        /// <summary>
        /// The index runs from 0 to CeremonyStatesCount minus one.
        /// </summary>
        public CeremonyState GetCeremonyStates(int index) => FieldItem<CeremonyState>(CeremonyStatesFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncCeremony, Builder>
        {
            public IPopsicleList<CeremonyState> CeremonyStatesList => FieldList<CeremonyState>(CeremonyStatesFieldNumber);
            public int CeremonyStatesCount => FieldCount(CeremonyStatesFieldNumber);
            public CeremonyState GetCeremonyStates(int index) => FieldItem<CeremonyState>(CeremonyStatesFieldNumber, index);
            /// <summary>
            /// Takes the index of an entry already present rather than adding a new one.
            /// </summary>
            public Builder SetCeremonyStates(int index, CeremonyState value) => FieldSetItem(CeremonyStatesFieldNumber, index, value);
            public Builder AddCeremonyStates(CeremonyState value) => FieldAdd(CeremonyStatesFieldNumber, value);
            /// <summary>
            /// Appends every element of the sequence and keeps the entries already held.
            /// </summary>
            public Builder AddRangeCeremonyStates(IEnumerable<CeremonyState> values) => FieldAddRange(CeremonyStatesFieldNumber, values);
            public Builder ClearCeremonyStates() => FieldClear(CeremonyStatesFieldNumber);
        }
    }
}
