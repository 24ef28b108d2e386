/*
 * Returns WishingWellInfo messages under a single repeated field. The message side offers the
 * list, its count and indexed reads. The Builder appends one item or a range, replaces an item by
 * index, or clears the whole list. There is no Has check, because a repeated field is described by
 * its count rather than by presence.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class GetWishingWellInfoResponse : GeneratedMessageLite<GetWishingWellInfoResponse, GetWishingWellInfoResponse.Builder>
    {
        public const int WishingWellInfoFieldNumber = 1;

        /// <summary>
        /// Marked Repeated, so field 1 may occur any number of times on the wire, each occurrence a
        /// length-delimited message with key 0x0A ((1 &lt;&lt; 3) | 2).
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<WishingWellInfo>(WishingWellInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<WishingWellInfo> WishingWellInfoList => FieldList<WishingWellInfo>(WishingWellInfoFieldNumber);
        public int WishingWellInfoCount => FieldCount(WishingWellInfoFieldNumber);
        public WishingWellInfo GetWishingWellInfo(int index) => FieldItem<WishingWellInfo>(WishingWellInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<GetWishingWellInfoResponse, Builder>
        {
            public IPopsicleList<WishingWellInfo> WishingWellInfoList => FieldList<WishingWellInfo>(WishingWellInfoFieldNumber);
            public int WishingWellInfoCount => FieldCount(WishingWellInfoFieldNumber);
            public WishingWellInfo GetWishingWellInfo(int index) => FieldItem<WishingWellInfo>(WishingWellInfoFieldNumber, index);
            /// <summary>
            /// Replaces an element already in the list at a zero-based position, so index must lie
            /// between 0 and WishingWellInfoCount - 1. AddWishingWellInfo is the call that grows
            /// the list.
            /// </summary>
            public Builder SetWishingWellInfo(int index, WishingWellInfo value) => FieldSetItem(WishingWellInfoFieldNumber, index, value);
            public Builder AddWishingWellInfo(WishingWellInfo value) => FieldAdd(WishingWellInfoFieldNumber, value);
            public Builder AddRangeWishingWellInfo(IEnumerable<WishingWellInfo> values) => FieldAddRange(WishingWellInfoFieldNumber, values);
            public Builder ClearWishingWellInfo() => FieldClear(WishingWellInfoFieldNumber);
        }
    }
}
