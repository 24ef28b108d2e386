/*
 * Describes two matching sides, owner and guest. Each side has one SimplePlayerInfo message and
 * one repeated list of OwnedCardInfo messages. Fields 1 and 2 are the single messages, fields 3
 * and 4 the lists, and the two halves mirror each other member for member. The message offers read
 * access. The builder adds setters and clears for the single fields, and index, add, range and
 * clear operations for the lists.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncMPVPCardsResponse : GeneratedMessageLite<SyncMPVPCardsResponse, SyncMPVPCardsResponse.Builder>
    {
        /// <summary>
        /// Owner fields take 1 and 3, guest fields 2 and 4. The sides are paired only by these
        /// constants, so swapping two of them would exchange which side's data lands in which
        /// property.
        /// </summary>
        public const int RoomOwnerInfoFieldNumber = 1;
        public const int RoomGuestInfoFieldNumber = 2;
        public const int RoomOwnerCardsFieldNumber = 3;
        public const int RoomGuestCardsFieldNumber = 4;

        /// <summary>
        /// Both list entries are marked Repeated and neither single entry is. The type given to
        /// ProtoField.Message for each number is the same type named in that field's accessors.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SimplePlayerInfo>(RoomOwnerInfoFieldNumber),
            ProtoField.Message<SimplePlayerInfo>(RoomGuestInfoFieldNumber),
            ProtoField.Message<OwnedCardInfo>(RoomOwnerCardsFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(RoomGuestCardsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The single-message fields follow the Has/value pattern. The card lists have no Has
        /// member and report their size through their Count members instead.
        /// </summary>
        public bool HasRoomOwnerInfo => FieldHas(RoomOwnerInfoFieldNumber);
        public SimplePlayerInfo RoomOwnerInfo => FieldGet<SimplePlayerInfo>(RoomOwnerInfoFieldNumber);
        public bool HasRoomGuestInfo => FieldHas(RoomGuestInfoFieldNumber);
        public SimplePlayerInfo RoomGuestInfo => FieldGet<SimplePlayerInfo>(RoomGuestInfoFieldNumber);
        public IList<OwnedCardInfo> RoomOwnerCardsList => FieldList<OwnedCardInfo>(RoomOwnerCardsFieldNumber);
        public int RoomOwnerCardsCount => FieldCount(RoomOwnerCardsFieldNumber);
        public OwnedCardInfo GetRoomOwnerCards(int index) => FieldItem<OwnedCardInfo>(RoomOwnerCardsFieldNumber, index);
        public IList<OwnedCardInfo> RoomGuestCardsList => FieldList<OwnedCardInfo>(RoomGuestCardsFieldNumber);
        public int RoomGuestCardsCount => FieldCount(RoomGuestCardsFieldNumber);
        public OwnedCardInfo GetRoomGuestCards(int index) => FieldItem<OwnedCardInfo>(RoomGuestCardsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncMPVPCardsResponse, Builder>
        {
            public bool HasRoomOwnerInfo => FieldHas(RoomOwnerInfoFieldNumber);
            /// <summary>
            /// Unlike SyncHeartResponse and SyncPlayerTalentInfoResponse, this builder has no
            /// overload that takes a SimplePlayerInfo.Builder, so a finished message must be
            /// passed.
            /// </summary>
            public SimplePlayerInfo RoomOwnerInfo { get => FieldGet<SimplePlayerInfo>(RoomOwnerInfoFieldNumber); set => FieldSet(RoomOwnerInfoFieldNumber, value); }
            public Builder SetRoomOwnerInfo(SimplePlayerInfo value) => FieldSet(RoomOwnerInfoFieldNumber, value);
            public Builder ClearRoomOwnerInfo() => FieldClear(RoomOwnerInfoFieldNumber);

            public bool HasRoomGuestInfo => FieldHas(RoomGuestInfoFieldNumber);
            public SimplePlayerInfo RoomGuestInfo { get => FieldGet<SimplePlayerInfo>(RoomGuestInfoFieldNumber); set => FieldSet(RoomGuestInfoFieldNumber, value); }
            public Builder SetRoomGuestInfo(SimplePlayerInfo value) => FieldSet(RoomGuestInfoFieldNumber, value);
            public Builder ClearRoomGuestInfo() => FieldClear(RoomGuestInfoFieldNumber);

            public IPopsicleList<OwnedCardInfo> RoomOwnerCardsList => FieldList<OwnedCardInfo>(RoomOwnerCardsFieldNumber);
            public int RoomOwnerCardsCount => FieldCount(RoomOwnerCardsFieldNumber);
            public OwnedCardInfo GetRoomOwnerCards(int index) => FieldItem<OwnedCardInfo>(RoomOwnerCardsFieldNumber, index);
            /// <summary>
            /// Replaces the owner card at the given index through FieldSetItem. AddRoomOwnerCards
            /// appends instead.
            /// </summary>
            public Builder SetRoomOwnerCards(int index, OwnedCardInfo value) => FieldSetItem(RoomOwnerCardsFieldNumber, index, value);
            public Builder AddRoomOwnerCards(OwnedCardInfo value) => FieldAdd(RoomOwnerCardsFieldNumber, value);
            public Builder AddRangeRoomOwnerCards(IEnumerable<OwnedCardInfo> values) => FieldAddRange(RoomOwnerCardsFieldNumber, values);
            public Builder ClearRoomOwnerCards() => FieldClear(RoomOwnerCardsFieldNumber);

            /// <summary>
            /// The guest list operations mirror the owner ones above and differ only in the field
            /// number 4 that they pass.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> RoomGuestCardsList => FieldList<OwnedCardInfo>(RoomGuestCardsFieldNumber);
            public int RoomGuestCardsCount => FieldCount(RoomGuestCardsFieldNumber);
            public OwnedCardInfo GetRoomGuestCards(int index) => FieldItem<OwnedCardInfo>(RoomGuestCardsFieldNumber, index);
            public Builder SetRoomGuestCards(int index, OwnedCardInfo value) => FieldSetItem(RoomGuestCardsFieldNumber, index, value);
            public Builder AddRoomGuestCards(OwnedCardInfo value) => FieldAdd(RoomGuestCardsFieldNumber, value);
            public Builder AddRangeRoomGuestCards(IEnumerable<OwnedCardInfo> values) => FieldAddRange(RoomGuestCardsFieldNumber, values);
            public Builder ClearRoomGuestCards() => FieldClear(RoomGuestCardsFieldNumber);
        }
    }
}
