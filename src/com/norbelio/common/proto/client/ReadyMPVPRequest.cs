/*
 * Request carrying two repeated lists of int card ids: one for the room owner in field 1 and one
 * for the room guest in field 2. The message reads each list whole, by count or by index. The
 * Builder can also replace, append, append ranges and clear. Both lists share the same accessor
 * pattern but use different field numbers, so calls on one list never touch the other.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ReadyMPVPRequest : GeneratedMessageLite<ReadyMPVPRequest, ReadyMPVPRequest.Builder>
    {
        public const int RoomOwnerCardIdsFieldNumber = 1;
        public const int RoomGuestCardIdsFieldNumber = 2;

        /// <summary>
        /// Both entries are Int32 marked Repeated, so each field holds zero or more ints and an
        /// empty list is valid.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RoomOwnerCardIdsFieldNumber).Repeated,
            ProtoField.Int32(RoomGuestCardIdsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<int> RoomOwnerCardIdsList => FieldList<int>(RoomOwnerCardIdsFieldNumber);
        public int RoomOwnerCardIdsCount => FieldCount(RoomOwnerCardIdsFieldNumber);
        /// <summary>
        /// The index is zero-based; with owner ids 4, 7 and 9, GetRoomOwnerCardIds(1) returns 7.
        /// </summary>
        public int GetRoomOwnerCardIds(int index) => FieldItem<int>(RoomOwnerCardIdsFieldNumber, index);
        public IList<int> RoomGuestCardIdsList => FieldList<int>(RoomGuestCardIdsFieldNumber);
        public int RoomGuestCardIdsCount => FieldCount(RoomGuestCardIdsFieldNumber);
        public int GetRoomGuestCardIds(int index) => FieldItem<int>(RoomGuestCardIdsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<ReadyMPVPRequest, Builder>
        {
            public IPopsicleList<int> RoomOwnerCardIdsList => FieldList<int>(RoomOwnerCardIdsFieldNumber);
            public int RoomOwnerCardIdsCount => FieldCount(RoomOwnerCardIdsFieldNumber);
            public int GetRoomOwnerCardIds(int index) => FieldItem<int>(RoomOwnerCardIdsFieldNumber, index);
            /// <summary>
            /// Overwrites an existing position rather than inserting; use AddRoomOwnerCardIds to
            /// grow the list.
            /// </summary>
            public Builder SetRoomOwnerCardIds(int index, int value) => FieldSetItem(RoomOwnerCardIdsFieldNumber, index, value);
            public Builder AddRoomOwnerCardIds(int value) => FieldAdd(RoomOwnerCardIdsFieldNumber, value);
            /// <summary>
            /// Range counterpart of AddRoomOwnerCardIds, writing only to the owner list in field 1.
            /// </summary>
            public Builder AddRangeRoomOwnerCardIds(IEnumerable<int> values) => FieldAddRange(RoomOwnerCardIdsFieldNumber, values);
            public Builder ClearRoomOwnerCardIds() => FieldClear(RoomOwnerCardIdsFieldNumber);

            public IPopsicleList<int> RoomGuestCardIdsList => FieldList<int>(RoomGuestCardIdsFieldNumber);
            public int RoomGuestCardIdsCount => FieldCount(RoomGuestCardIdsFieldNumber);
            public int GetRoomGuestCardIds(int index) => FieldItem<int>(RoomGuestCardIdsFieldNumber, index);
            public Builder SetRoomGuestCardIds(int index, int value) => FieldSetItem(RoomGuestCardIdsFieldNumber, index, value);
            public Builder AddRoomGuestCardIds(int value) => FieldAdd(RoomGuestCardIdsFieldNumber, value);
            public Builder AddRangeRoomGuestCardIds(IEnumerable<int> values) => FieldAddRange(RoomGuestCardIdsFieldNumber, values);
            /// <summary>
            /// Clears only the guest list in field 2; the owner list keeps its entries.
            /// </summary>
            public Builder ClearRoomGuestCardIds() => FieldClear(RoomGuestCardIdsFieldNumber);
        }
    }
}
