/*
 * Defines a response message with one singular PlayerInfo field (number 1) and three repeated
 * message fields, StuffInfo, ShowNewCard and OwnedCardInfo (numbers 2 to 4). The message exposes
 * has and get for the singular field, and list, count and indexed get for each repeated one. Its
 * Builder repeats these and adds setters, appends and clears. All accessors address fields by the
 * number constants, so the numbers, the FieldTable entries and the accessors must agree.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class AcceptMailResponse : GeneratedMessageLite<AcceptMailResponse, AcceptMailResponse.Builder>
    {
        /// <summary>
        /// These numbers identify the fields in the encoded message; renumbering one breaks reading
        /// data written with the old numbers.
        /// </summary>
        public const int PlayerInfoFieldNumber = 1;
        public const int OwnedStuffInfoFieldNumber = 2;
        public const int ShowNewCardFieldNumber = 3;
        public const int OwnedCardInfoFieldNumber = 4;

        /// <summary>
        /// Only PlayerInfo is declared without Repeated, which is why it alone has a Has accessor
        /// and a single-value getter.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber).Repeated,
            ProtoField.Message<ShowNewCard>(ShowNewCardFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Reports whether field 1 was set; the repeated fields have no such check, and an empty
        /// list stands for none.
        /// </summary>
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public IList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
        public IList<ShowNewCard> ShowNewCardList => FieldList<ShowNewCard>(ShowNewCardFieldNumber);
        public int ShowNewCardCount => FieldCount(ShowNewCardFieldNumber);
        public ShowNewCard GetShowNewCard(int index) => FieldItem<ShowNewCard>(ShowNewCardFieldNumber, index);
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        /// <summary>
        /// The index is a position in the same list that OwnedCardInfoList returns, from 0 up to
        /// OwnedCardInfoCount minus 1.
        /// </summary>
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<AcceptMailResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            /// <summary>
            /// The property setter and SetPlayerInfo write the same field; only the method returns
            /// the builder for chaining.
            /// </summary>
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the given nested builder at the time of the call and stores the
            /// message it returns.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public IPopsicleList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
            public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
            public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
            /// <summary>
            /// Replaces the element at an existing position; AddOwnedStuffInfo appends instead.
            /// </summary>
            public Builder SetOwnedStuffInfo(int index, StuffInfo value) => FieldSetItem(OwnedStuffInfoFieldNumber, index, value);
            public Builder AddOwnedStuffInfo(StuffInfo value) => FieldAdd(OwnedStuffInfoFieldNumber, value);
            /// <summary>
            /// Appends the values in enumeration order after any already present.
            /// </summary>
            public Builder AddRangeOwnedStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(OwnedStuffInfoFieldNumber, values);
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);

            public IPopsicleList<ShowNewCard> ShowNewCardList => FieldList<ShowNewCard>(ShowNewCardFieldNumber);
            public int ShowNewCardCount => FieldCount(ShowNewCardFieldNumber);
            public ShowNewCard GetShowNewCard(int index) => FieldItem<ShowNewCard>(ShowNewCardFieldNumber, index);
            public Builder SetShowNewCard(int index, ShowNewCard value) => FieldSetItem(ShowNewCardFieldNumber, index, value);
            public Builder AddShowNewCard(ShowNewCard value) => FieldAdd(ShowNewCardFieldNumber, value);
            public Builder AddRangeShowNewCard(IEnumerable<ShowNewCard> values) => FieldAddRange(ShowNewCardFieldNumber, values);
            /// <summary>
            /// Clears only the ShowNewCard list; the other fields keep their values.
            /// </summary>
            public Builder ClearShowNewCard() => FieldClear(ShowNewCardFieldNumber);

            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            /// <summary>
            /// Empties the owned card list; the other three fields are untouched.
            /// </summary>
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);
        }
    }
}
