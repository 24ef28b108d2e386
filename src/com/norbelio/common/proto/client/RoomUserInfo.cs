/*
 * Message pairing a 64-bit user id (field 1) with a repeated list of OwnedCardInfo messages (field
 * 2). The message class gives read access and the nested Builder adds writes. Every accessor
 * passes the matching field-number constant to a base helper that resolves it against the static
 * s_fields table, so a constant, its table entry and its accessors must agree.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RoomUserInfo : GeneratedMessageLite<RoomUserInfo, RoomUserInfo.Builder>
    {
        public const int UserIdFieldNumber = 1;
        public const int OwnedCardInfoFieldNumber = 2;

        /// <summary>
        /// Static and shared by every instance and builder of this type. The .Repeated suffix on
        /// field 2 is what the list-style accessors below depend on.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        /// <summary>
        /// Field 2 is repeated, so it has no Has accessor; use OwnedCardInfoCount to see whether
        /// any entries are present.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<RoomUserInfo, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            /// <summary>
            /// The builder exposes the list as the library's IPopsicleList rather than IList.
            /// SetOwnedCardInfo replaces an existing position, AddOwnedCardInfo and
            /// AddRangeOwnedCardInfo append, and ClearOwnedCardInfo clears field 2.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);
        }
    }
}
