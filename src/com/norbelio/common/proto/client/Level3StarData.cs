/*
 * Holds a repeated list of int32 level ids under tag 1, with no other fields. The message reads
 * the count, the list or one id by index. The Builder can replace an id at an index, append one or
 * many, or clear the list.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class Level3StarData : GeneratedMessageLite<Level3StarData, Level3StarData.Builder>
    {
        public const int LevelIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<int> LevelIdList => FieldList<int>(LevelIdFieldNumber);
        public int LevelIdCount => FieldCount(LevelIdFieldNumber);
        public int GetLevelId(int index) => FieldItem<int>(LevelIdFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<Level3StarData, Builder>
        {
            public IPopsicleList<int> LevelIdList => FieldList<int>(LevelIdFieldNumber);
            public int LevelIdCount => FieldCount(LevelIdFieldNumber);
            public int GetLevelId(int index) => FieldItem<int>(LevelIdFieldNumber, index);
            /// <summary>
            /// SetLevelId replaces the element at an existing index, whereas AddLevelId appends. No
            /// method in this class checks for duplicate ids.
            /// </summary>
            public Builder SetLevelId(int index, int value) => FieldSetItem(LevelIdFieldNumber, index, value);
            public Builder AddLevelId(int value) => FieldAdd(LevelIdFieldNumber, value);
            public Builder AddRangeLevelId(IEnumerable<int> values) => FieldAddRange(LevelIdFieldNumber, values);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);
        }
    }
}
