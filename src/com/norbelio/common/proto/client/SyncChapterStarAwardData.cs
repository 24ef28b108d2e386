/*
 * Carries a repeated list of ChapterStarAwardData messages, named Datas, under field number 1.
 * Reading goes through the message's list view, count and index accessors. The nested Builder
 * edits the list by index, by single or bulk append, and by clearing it.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncChapterStarAwardData : GeneratedMessageLite<SyncChapterStarAwardData, SyncChapterStarAwardData.Builder>
    {
        public const int DatasFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<ChapterStarAwardData>(DatasFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<ChapterStarAwardData> DatasList => FieldList<ChapterStarAwardData>(DatasFieldNumber);
        public int DatasCount => FieldCount(DatasFieldNumber);
        /// <summary>
        /// Valid indices are 0 to DatasCount minus one.
        /// </summary>
        public ChapterStarAwardData GetDatas(int index) => FieldItem<ChapterStarAwardData>(DatasFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncChapterStarAwardData, Builder>
        {
            public IPopsicleList<ChapterStarAwardData> DatasList => FieldList<ChapterStarAwardData>(DatasFieldNumber);
            public int DatasCount => FieldCount(DatasFieldNumber);
            public ChapterStarAwardData GetDatas(int index) => FieldItem<ChapterStarAwardData>(DatasFieldNumber, index);
            /// <summary>
            /// Takes the index of an existing entry. AddDatas appends instead.
            /// </summary>
            public Builder SetDatas(int index, ChapterStarAwardData value) => FieldSetItem(DatasFieldNumber, index, value);
            public Builder AddDatas(ChapterStarAwardData value) => FieldAdd(DatasFieldNumber, value);
            public Builder AddRangeDatas(IEnumerable<ChapterStarAwardData> values) => FieldAddRange(DatasFieldNumber, values);
            /// <summary>
            /// Empties the Datas list in the builder.
            /// </summary>
            public Builder ClearDatas() => FieldClear(DatasFieldNumber);
        }
    }
}
