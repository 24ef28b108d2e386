/*
 * Returns two repeated lists of nested messages: owned card entries under number 1 and wanted card
 * entries under number 2. For each list the message offers a list view, a count and an indexed
 * getter. The nested Builder adds indexed replace, single add, bulk add and clear. Neither list
 * has a Has flag, because a repeated field is either empty or holding items.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CardInfoListResponse : GeneratedMessageLite<CardInfoListResponse, CardInfoListResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int WantedCardInfoFieldNumber = 2;

        /// <summary>
        /// .Repeated turns each entry into a list field; dropping it would make the number hold a
        /// single message that no longer matches the list accessors below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<WantedCardInfo>(WantedCardInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// For the same number, the message side hands out IList while the Builder hands out
        /// IPopsicleList.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        public IList<WantedCardInfo> WantedCardInfoList => FieldList<WantedCardInfo>(WantedCardInfoFieldNumber);
        public int WantedCardInfoCount => FieldCount(WantedCardInfoFieldNumber);
        public WantedCardInfo GetWantedCardInfo(int index) => FieldItem<WantedCardInfo>(WantedCardInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<CardInfoListResponse, Builder>
        {
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            /// <summary>
            /// Replaces the item at index instead of inserting one; AddOwnedCardInfo and
            /// AddRangeOwnedCardInfo are the ways to grow the list.
            /// </summary>
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public IPopsicleList<WantedCardInfo> WantedCardInfoList => FieldList<WantedCardInfo>(WantedCardInfoFieldNumber);
            public int WantedCardInfoCount => FieldCount(WantedCardInfoFieldNumber);
            public WantedCardInfo GetWantedCardInfo(int index) => FieldItem<WantedCardInfo>(WantedCardInfoFieldNumber, index);
            public Builder SetWantedCardInfo(int index, WantedCardInfo value) => FieldSetItem(WantedCardInfoFieldNumber, index, value);
            public Builder AddWantedCardInfo(WantedCardInfo value) => FieldAdd(WantedCardInfoFieldNumber, value);
            public Builder AddRangeWantedCardInfo(IEnumerable<WantedCardInfo> values) => FieldAddRange(WantedCardInfoFieldNumber, values);
            public Builder ClearWantedCardInfo() => FieldClear(WantedCardInfoFieldNumber);
        }
    }
}
