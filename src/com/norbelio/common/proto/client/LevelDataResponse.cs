/*
 * Defines a protobuf-lite response message with one repeated field of LevelData messages at field
 * number 1, plus a nested Builder for assembling it. The message side only reads: the whole list,
 * its count, or one item by index. The Builder also replaces an item by index, adds one item or a
 * range, and clears the list. Every accessor passes MapDataFieldNumber to the base-class helpers,
 * and s_fields tells those helpers that field 1 is a repeated LevelData message.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelDataResponse : GeneratedMessageLite<LevelDataResponse, LevelDataResponse.Builder>
    {
        public const int MapDataFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelData>(MapDataFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<LevelData> MapDataList => FieldList<LevelData>(MapDataFieldNumber);
        public int MapDataCount => FieldCount(MapDataFieldNumber);
        public LevelData GetMapData(int index) => FieldItem<LevelData>(MapDataFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<LevelDataResponse, Builder>
        {
            public IPopsicleList<LevelData> MapDataList => FieldList<LevelData>(MapDataFieldNumber);
            public int MapDataCount => FieldCount(MapDataFieldNumber);
            public LevelData GetMapData(int index) => FieldItem<LevelData>(MapDataFieldNumber, index);
            public Builder SetMapData(int index, LevelData value) => FieldSetItem(MapDataFieldNumber, index, value);
            public Builder AddMapData(LevelData value) => FieldAdd(MapDataFieldNumber, value);
            public Builder AddRangeMapData(IEnumerable<LevelData> values) => FieldAddRange(MapDataFieldNumber, values);
            public Builder ClearMapData() => FieldClear(MapDataFieldNumber);
        }
    }
}
