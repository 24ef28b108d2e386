/*
 * Wraps a single repeated protobuf field at tag 1 that holds PlayerTalentInfo0 entries, so one
 * message carries any number of them in order. The message reads the list, its count and one item
 * by index, while the Builder also sets by index, appends, appends ranges and clears.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class PlayerTalentInfo : GeneratedMessageLite<PlayerTalentInfo, PlayerTalentInfo.Builder>
    {
        public const int InfoFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerTalentInfo0>(InfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<PlayerTalentInfo0> InfoList => FieldList<PlayerTalentInfo0>(InfoFieldNumber);
        public int InfoCount => FieldCount(InfoFieldNumber);
        /// <summary>
        /// The index runs from 0 to InfoCount - 1; with three entries, GetInfo(2) is the last one.
        /// </summary>
        public PlayerTalentInfo0 GetInfo(int index) => FieldItem<PlayerTalentInfo0>(InfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<PlayerTalentInfo, Builder>
        {
            public IPopsicleList<PlayerTalentInfo0> InfoList => FieldList<PlayerTalentInfo0>(InfoFieldNumber);
            public int InfoCount => FieldCount(InfoFieldNumber);
            public PlayerTalentInfo0 GetInfo(int index) => FieldItem<PlayerTalentInfo0>(InfoFieldNumber, index);
            public Builder SetInfo(int index, PlayerTalentInfo0 value) => FieldSetItem(InfoFieldNumber, index, value);
            /// <summary>
            /// AddInfo appends to the tag-1 list while SetInfo overwrites an existing slot, so a
            /// fresh list is built with AddInfo.
            /// </summary>
            public Builder AddInfo(PlayerTalentInfo0 value) => FieldAdd(InfoFieldNumber, value);
            public Builder AddRangeInfo(IEnumerable<PlayerTalentInfo0> values) => FieldAddRange(InfoFieldNumber, values);
            public Builder ClearInfo() => FieldClear(InfoFieldNumber);
        }
    }
}
