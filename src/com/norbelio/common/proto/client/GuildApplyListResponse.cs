/*
 * Returns ApplyInfo messages in a single repeated field 1. The message side exposes the list, its
 * count and indexed reads. The nested Builder appends one or many entries, replaces an entry by
 * index, or clears them all. There is no presence check, so an empty list is the only way to
 * express no entries.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class GuildApplyListResponse : GeneratedMessageLite<GuildApplyListResponse, GuildApplyListResponse.Builder>
    {
        /// <summary>
        /// Field 1 repeats once per ApplyInfo, and each occurrence is a length-delimited message
        /// with key byte 0x0A.
        /// </summary>
        public const int ApplyInfosFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<ApplyInfo>(ApplyInfosFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<ApplyInfo> ApplyInfosList => FieldList<ApplyInfo>(ApplyInfosFieldNumber);
        public int ApplyInfosCount => FieldCount(ApplyInfosFieldNumber);
        public ApplyInfo GetApplyInfos(int index) => FieldItem<ApplyInfo>(ApplyInfosFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<GuildApplyListResponse, Builder>
        {
            public IPopsicleList<ApplyInfo> ApplyInfosList => FieldList<ApplyInfo>(ApplyInfosFieldNumber);
            public int ApplyInfosCount => FieldCount(ApplyInfosFieldNumber);
            public ApplyInfo GetApplyInfos(int index) => FieldItem<ApplyInfo>(ApplyInfosFieldNumber, index);
            /// <summary>
            /// The index is zero-based and must refer to an existing entry below ApplyInfosCount;
            /// AddApplyInfos is the call that appends.
            /// </summary>
            public Builder SetApplyInfos(int index, ApplyInfo value) => FieldSetItem(ApplyInfosFieldNumber, index, value);
            public Builder AddApplyInfos(ApplyInfo value) => FieldAdd(ApplyInfosFieldNumber, value);
            public Builder AddRangeApplyInfos(IEnumerable<ApplyInfo> values) => FieldAddRange(ApplyInfosFieldNumber, values);
            public Builder ClearApplyInfos() => FieldClear(ApplyInfosFieldNumber);
        }
    }
}
