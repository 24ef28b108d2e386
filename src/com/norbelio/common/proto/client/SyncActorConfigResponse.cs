/*
 * Carries two repeated lists of OwnedCardInfo: OwnedCardInfo under field 1 and DelOwnedCardInfo
 * under field 2. The message exposes read views of both lists. The nested Builder edits each list
 * on its own through set-at-index, append, append-range and clear. The lists share an element type
 * but are distinct fields, so each accessor must keep to its own field number constant.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncActorConfigResponse : GeneratedMessageLite<SyncActorConfigResponse, SyncActorConfigResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        /// <summary>
        /// DelOwnedCardInfo is a separate field from OwnedCardInfo, even though both hold
        /// OwnedCardInfo messages.
        /// </summary>
        public const int DelOwnedCardInfoFieldNumber = 2;

        /// <summary>
        /// Both entries are Repeated messages of the same type, so only the field number tells them
        /// apart on the wire.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(DelOwnedCardInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        /// <summary>
        /// Reads field 2, not field 1, even though both fields share an element type.
        /// </summary>
        public IList<OwnedCardInfo> DelOwnedCardInfoList => FieldList<OwnedCardInfo>(DelOwnedCardInfoFieldNumber);
        public int DelOwnedCardInfoCount => FieldCount(DelOwnedCardInfoFieldNumber);
        public OwnedCardInfo GetDelOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(DelOwnedCardInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncActorConfigResponse, Builder>
        {
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            /// <summary>
            /// Clears field 1 only; entries in DelOwnedCardInfo stay.
            /// </summary>
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public IPopsicleList<OwnedCardInfo> DelOwnedCardInfoList => FieldList<OwnedCardInfo>(DelOwnedCardInfoFieldNumber);
            public int DelOwnedCardInfoCount => FieldCount(DelOwnedCardInfoFieldNumber);
            public OwnedCardInfo GetDelOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(DelOwnedCardInfoFieldNumber, index);
            public Builder SetDelOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(DelOwnedCardInfoFieldNumber, index, value);
            /// <summary>
            /// Appends to field 2. To add to the other list, use AddOwnedCardInfo.
            /// </summary>
            public Builder AddDelOwnedCardInfo(OwnedCardInfo value) => FieldAdd(DelOwnedCardInfoFieldNumber, value);
            public Builder AddRangeDelOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(DelOwnedCardInfoFieldNumber, values);
            public Builder ClearDelOwnedCardInfo() => FieldClear(DelOwnedCardInfoFieldNumber);
        }
    }
}
