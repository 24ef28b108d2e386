/*
 * Holds the reply to a competition start: a string sign and two repeated lists of OwnedCardInfo,
 * kept under the separate field numbers 2 and 3. The message exposes read views of each list as an
 * IList, a count and an indexed item. The nested Builder adds set-at-index, append, append-range
 * and clear for each list. All access routes through base helpers keyed by the field number
 * constants, so every accessor for one list must name the same constant.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class StartCompetitionResponse : GeneratedMessageLite<StartCompetitionResponse, StartCompetitionResponse.Builder>
    {
        public const int CompetitionSignFieldNumber = 1;
        /// <summary>
        /// OwnedCardInfos (2) and OwnedCardInfo (3) are distinct fields with the same element type.
        /// Code that fills one must read back from that same one.
        /// </summary>
        public const int OwnedCardInfosFieldNumber = 2;
        public const int OwnedCardInfoFieldNumber = 3;

        /// <summary>
        /// The two message lists are marked Repeated, which matches the list-style accessors used
        /// for them, while the sign is a single string field.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(CompetitionSignFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfosFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
        public string CompetitionSign => FieldGet<string>(CompetitionSignFieldNumber);
        public IList<OwnedCardInfo> OwnedCardInfosList => FieldList<OwnedCardInfo>(OwnedCardInfosFieldNumber);
        public int OwnedCardInfosCount => FieldCount(OwnedCardInfosFieldNumber);
        /// <summary>
        /// Indexes into the field 2 list, so the index must lie between 0 and OwnedCardInfosCount
        /// minus one.
        /// </summary>
        public OwnedCardInfo GetOwnedCardInfos(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfosFieldNumber, index);
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<StartCompetitionResponse, Builder>
        {
            public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
            public string CompetitionSign { get => FieldGet<string>(CompetitionSignFieldNumber); set => FieldSet(CompetitionSignFieldNumber, value); }
            public Builder SetCompetitionSign(string value) => FieldSet(CompetitionSignFieldNumber, value);
            public Builder ClearCompetitionSign() => FieldClear(CompetitionSignFieldNumber);

            /// <summary>
            /// The builder exposes the list as an IPopsicleList rather than an IList, which matches
            /// the mutating helpers below.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> OwnedCardInfosList => FieldList<OwnedCardInfo>(OwnedCardInfosFieldNumber);
            public int OwnedCardInfosCount => FieldCount(OwnedCardInfosFieldNumber);
            public OwnedCardInfo GetOwnedCardInfos(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfosFieldNumber, index);
            /// <summary>
            /// Takes the index of an entry already in field 2. Appending goes through
            /// AddOwnedCardInfos instead.
            /// </summary>
            public Builder SetOwnedCardInfos(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfosFieldNumber, index, value);
            public Builder AddOwnedCardInfos(OwnedCardInfo value) => FieldAdd(OwnedCardInfosFieldNumber, value);
            /// <summary>
            /// Appends the whole sequence to field 2 in one call and keeps any elements added
            /// earlier.
            /// </summary>
            public Builder AddRangeOwnedCardInfos(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfosFieldNumber, values);
            /// <summary>
            /// Clears only field 2 and leaves the field 3 list as it is.
            /// </summary>
            public Builder ClearOwnedCardInfos() => FieldClear(OwnedCardInfosFieldNumber);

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
