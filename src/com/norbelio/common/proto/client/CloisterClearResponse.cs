/*
 * Holds four fields: a bool Result under number 1, a repeated StuffInfo list under 2, one
 * CloisterItemMessage under 3 and PlayerInfo under 4. Single fields get a Has flag and a getter on
 * the message; the list gets a view, a count and an indexed getter instead. The nested Builder
 * mirrors this. For the list it adds indexed replace, add, bulk add and clear. For each of the two
 * nested messages it adds a Set overload that builds a passed Builder first.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterClearResponse : GeneratedMessageLite<CloisterClearResponse, CloisterClearResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int StuffInfosFieldNumber = 2;
        public const int RuneItemFieldNumber = 3;
        public const int PlayerInfoFieldNumber = 4;

        /// <summary>
        /// RuneItem is stored as a whole CloisterItemMessage, so it brings its own PlayerInfo, card
        /// list, state and reset time, alongside the PlayerInfo under number 4.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfosFieldNumber).Repeated,
            ProtoField.Message<CloisterItemMessage>(RuneItemFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        /// <summary>
        /// StuffInfos has no Has flag because it is repeated; an empty list is its unset state,
        /// with StuffInfosCount at 0.
        /// </summary>
        public IList<StuffInfo> StuffInfosList => FieldList<StuffInfo>(StuffInfosFieldNumber);
        public int StuffInfosCount => FieldCount(StuffInfosFieldNumber);
        public StuffInfo GetStuffInfos(int index) => FieldItem<StuffInfo>(StuffInfosFieldNumber, index);
        public bool HasRuneItem => FieldHas(RuneItemFieldNumber);
        /// <summary>
        /// The field is named RuneItem, but its type is CloisterItemMessage, whose State field uses
        /// RuneItemState.
        /// </summary>
        public CloisterItemMessage RuneItem => FieldGet<CloisterItemMessage>(RuneItemFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterClearResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public IPopsicleList<StuffInfo> StuffInfosList => FieldList<StuffInfo>(StuffInfosFieldNumber);
            public int StuffInfosCount => FieldCount(StuffInfosFieldNumber);
            public StuffInfo GetStuffInfos(int index) => FieldItem<StuffInfo>(StuffInfosFieldNumber, index);
            /// <summary>
            /// Replaces an existing item at index; AddStuffInfos and AddRangeStuffInfos are what
            /// grow the list.
            /// </summary>
            public Builder SetStuffInfos(int index, StuffInfo value) => FieldSetItem(StuffInfosFieldNumber, index, value);
            public Builder AddStuffInfos(StuffInfo value) => FieldAdd(StuffInfosFieldNumber, value);
            public Builder AddRangeStuffInfos(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfosFieldNumber, values);
            public Builder ClearStuffInfos() => FieldClear(StuffInfosFieldNumber);

            public bool HasRuneItem => FieldHas(RuneItemFieldNumber);
            public CloisterItemMessage RuneItem { get => FieldGet<CloisterItemMessage>(RuneItemFieldNumber); set => FieldSet(RuneItemFieldNumber, value); }
            public Builder SetRuneItem(CloisterItemMessage value) => FieldSet(RuneItemFieldNumber, value);
            /// <summary>
            /// Build runs on the given builder before storing, so the stored value is a
            /// CloisterItemMessage, the type the table declares for number 3.
            /// </summary>
            public Builder SetRuneItem(CloisterItemMessage.Builder builderForValue) => FieldSet(RuneItemFieldNumber, builderForValue.Build());
            public Builder ClearRuneItem() => FieldClear(RuneItemFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
