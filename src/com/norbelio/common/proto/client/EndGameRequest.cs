/*
 * Request message with four optional single fields (a bool, two strings and a nested
 * CompetitionVideo) followed by two repeated lists of OwnedCardInfo in fields 5 and 6. Both lists
 * share one element type, so only the field number tells them apart. A static table declares the
 * layout, the message reads fields through number constants, and the nested Builder sets, appends
 * to and clears them.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class EndGameRequest : GeneratedMessageLite<EndGameRequest, EndGameRequest.Builder>
    {
        /// <summary>
        /// Tags 1 to 6; each must match its ProtoField entry below, and fields 5 and 6 must stay
        /// distinct because their element type is the same.
        /// </summary>
        public const int IsWinFieldNumber = 1;
        public const int SMD5FieldNumber = 2;
        public const int CompetitionSignFieldNumber = 3;
        public const int CompetitionVideoFieldNumber = 4;
        public const int OwnedCardInfoFieldNumber = 5;
        public const int OthersCardInfoFieldNumber = 6;

        /// <summary>
        /// Built once and shared. Only fields 5 and 6 carry Repeated; fields 2 and 3 are both
        /// strings, so a swapped number would swap their contents without error.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(IsWinFieldNumber),
            ProtoField.String(SMD5FieldNumber),
            ProtoField.String(CompetitionSignFieldNumber),
            ProtoField.Message<CompetitionVideo>(CompetitionVideoFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(OthersCardInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasIsWin => FieldHas(IsWinFieldNumber);
        public bool IsWin => FieldGet<bool>(IsWinFieldNumber);
        /// <summary>
        /// Field 2 is kept as a string; this type neither computes nor checks its contents.
        /// </summary>
        public bool HasSMD5 => FieldHas(SMD5FieldNumber);
        public string SMD5 => FieldGet<string>(SMD5FieldNumber);
        public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
        public string CompetitionSign => FieldGet<string>(CompetitionSignFieldNumber);
        public bool HasCompetitionVideo => FieldHas(CompetitionVideoFieldNumber);
        public CompetitionVideo CompetitionVideo => FieldGet<CompetitionVideo>(CompetitionVideoFieldNumber);
        /// <summary>
        /// List for field 5; GetOwnedCardInfo takes indexes 0 to OwnedCardInfoCount minus 1, so two
        /// entries allow 0 and 1.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        /// <summary>
        /// Separate list for field 6, with its own count and indexes, independent of field 5 even
        /// though the elements share a type.
        /// </summary>
        public IList<OwnedCardInfo> OthersCardInfoList => FieldList<OwnedCardInfo>(OthersCardInfoFieldNumber);
        public int OthersCardInfoCount => FieldCount(OthersCardInfoFieldNumber);
        public OwnedCardInfo GetOthersCardInfo(int index) => FieldItem<OwnedCardInfo>(OthersCardInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<EndGameRequest, Builder>
        {
            /// <summary>
            /// Single fields follow one pattern: a Has check, a property, a chaining Set method and
            /// a Clear method.
            /// </summary>
            public bool HasIsWin => FieldHas(IsWinFieldNumber);
            public bool IsWin { get => FieldGet<bool>(IsWinFieldNumber); set => FieldSet(IsWinFieldNumber, value); }
            public Builder SetIsWin(bool value) => FieldSet(IsWinFieldNumber, value);
            public Builder ClearIsWin() => FieldClear(IsWinFieldNumber);

            public bool HasSMD5 => FieldHas(SMD5FieldNumber);
            public string SMD5 { get => FieldGet<string>(SMD5FieldNumber); set => FieldSet(SMD5FieldNumber, value); }
            public Builder SetSMD5(string value) => FieldSet(SMD5FieldNumber, value);
            public Builder ClearSMD5() => FieldClear(SMD5FieldNumber);

            public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
            public string CompetitionSign { get => FieldGet<string>(CompetitionSignFieldNumber); set => FieldSet(CompetitionSignFieldNumber, value); }
            public Builder SetCompetitionSign(string value) => FieldSet(CompetitionSignFieldNumber, value);
            public Builder ClearCompetitionSign() => FieldClear(CompetitionSignFieldNumber);

            public bool HasCompetitionVideo => FieldHas(CompetitionVideoFieldNumber);
            public CompetitionVideo CompetitionVideo { get => FieldGet<CompetitionVideo>(CompetitionVideoFieldNumber); set => FieldSet(CompetitionVideoFieldNumber, value); }
            public Builder SetCompetitionVideo(CompetitionVideo value) => FieldSet(CompetitionVideoFieldNumber, value);
            /// <summary>
            /// Build runs at call time; a null builder throws NullReferenceException before field 4
            /// changes.
            /// </summary>
            public Builder SetCompetitionVideo(CompetitionVideo.Builder builderForValue) => FieldSet(CompetitionVideoFieldNumber, builderForValue.Build());
            public Builder ClearCompetitionVideo() => FieldClear(CompetitionVideoFieldNumber);

            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            /// <summary>
            /// Replaces an existing entry in field 5, whereas AddOwnedCardInfo appends and
            /// AddRangeOwnedCardInfo appends values in enumeration order.
            /// </summary>
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public IPopsicleList<OwnedCardInfo> OthersCardInfoList => FieldList<OwnedCardInfo>(OthersCardInfoFieldNumber);
            public int OthersCardInfoCount => FieldCount(OthersCardInfoFieldNumber);
            public OwnedCardInfo GetOthersCardInfo(int index) => FieldItem<OwnedCardInfo>(OthersCardInfoFieldNumber, index);
            public Builder SetOthersCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OthersCardInfoFieldNumber, index, value);
            /// <summary>
            /// Appends to field 6 only; a card meant for field 5 added here lands in the other list
            /// with no type error, because both lists take OwnedCardInfo.
            /// </summary>
            public Builder AddOthersCardInfo(OwnedCardInfo value) => FieldAdd(OthersCardInfoFieldNumber, value);
            public Builder AddRangeOthersCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OthersCardInfoFieldNumber, values);
            /// <summary>
            /// Clears field 6 without touching the field 5 list.
            /// </summary>
            public Builder ClearOthersCardInfo() => FieldClear(OthersCardInfoFieldNumber);
        }
    }
}
