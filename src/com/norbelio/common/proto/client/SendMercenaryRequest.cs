/*
 * Combines two singular Int32 fields, OwnedCardId (1) and MercenaryIndex (2), with a repeated
 * Int32 field, ReplaceIds (3). The message reads them back. The Builder sets the singular fields
 * and edits the list by position, append, bulk append and clear. The singular fields carry Has
 * checks, while the list is tested through ReplaceIdsCount.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SendMercenaryRequest : GeneratedMessageLite<SendMercenaryRequest, SendMercenaryRequest.Builder>
    {
        public const int OwnedCardIdFieldNumber = 1;
        public const int MercenaryIndexFieldNumber = 2;
        public const int ReplaceIdsFieldNumber = 3;

        /// <summary>
        /// Only field 3 carries .Repeated, so it alone gets list accessors below; fields 1 and 2
        /// stay singular with Has checks.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnedCardIdFieldNumber),
            ProtoField.Int32(MercenaryIndexFieldNumber),
            ProtoField.Int32(ReplaceIdsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
        public int OwnedCardId => FieldGet<int>(OwnedCardIdFieldNumber);
        public bool HasMercenaryIndex => FieldHas(MercenaryIndexFieldNumber);
        public int MercenaryIndex => FieldGet<int>(MercenaryIndexFieldNumber);
        public IList<int> ReplaceIdsList => FieldList<int>(ReplaceIdsFieldNumber);
        public int ReplaceIdsCount => FieldCount(ReplaceIdsFieldNumber);
        /// <summary>
        /// GetReplaceIds returns an int by position, so an index outside 0 to ReplaceIdsCount - 1
        /// has no entry to return; check the count first.
        /// </summary>
        public int GetReplaceIds(int index) => FieldItem<int>(ReplaceIdsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SendMercenaryRequest, Builder>
        {
            public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
            public int OwnedCardId { get => FieldGet<int>(OwnedCardIdFieldNumber); set => FieldSet(OwnedCardIdFieldNumber, value); }
            public Builder SetOwnedCardId(int value) => FieldSet(OwnedCardIdFieldNumber, value);
            public Builder ClearOwnedCardId() => FieldClear(OwnedCardIdFieldNumber);

            public bool HasMercenaryIndex => FieldHas(MercenaryIndexFieldNumber);
            public int MercenaryIndex { get => FieldGet<int>(MercenaryIndexFieldNumber); set => FieldSet(MercenaryIndexFieldNumber, value); }
            public Builder SetMercenaryIndex(int value) => FieldSet(MercenaryIndexFieldNumber, value);
            public Builder ClearMercenaryIndex() => FieldClear(MercenaryIndexFieldNumber);

            /// <summary>
            /// AddRangeReplaceIds takes any IEnumerable&lt;int&gt;, so a list or an array of ids
            /// can be passed in one call instead of looping over AddReplaceIds.
            /// </summary>
            public IPopsicleList<int> ReplaceIdsList => FieldList<int>(ReplaceIdsFieldNumber);
            public int ReplaceIdsCount => FieldCount(ReplaceIdsFieldNumber);
            public int GetReplaceIds(int index) => FieldItem<int>(ReplaceIdsFieldNumber, index);
            public Builder SetReplaceIds(int index, int value) => FieldSetItem(ReplaceIdsFieldNumber, index, value);
            public Builder AddReplaceIds(int value) => FieldAdd(ReplaceIdsFieldNumber, value);
            public Builder AddRangeReplaceIds(IEnumerable<int> values) => FieldAddRange(ReplaceIdsFieldNumber, values);
            public Builder ClearReplaceIds() => FieldClear(ReplaceIdsFieldNumber);
        }
    }
}
