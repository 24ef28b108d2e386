/*
 * Response message holding an optional PlayerInfo (field 1), a repeated list of StuffInfo messages
 * (field 2), an optional OwnedCardInfo exposed as CardInfo (field 3) and an optional RuneStuffInfo
 * (field 4). The message class provides reads, and the nested Builder adds setters, clears and
 * list edits. All of them resolve their field by passing a field-number constant to a base helper
 * backed by the static s_fields table. Each single message field can be set either from a finished
 * message or from its builder.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RuneLevelUpResponse : GeneratedMessageLite<RuneLevelUpResponse, RuneLevelUpResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int StuffInfoFieldNumber = 2;
        public const int CardInfoFieldNumber = 3;
        public const int RuneStuffInfoFieldNumber = 4;

        /// <summary>
        /// Only field 2 is Repeated; the other three are single nested messages, each with its own
        /// Has check.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(StuffInfoFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(CardInfoFieldNumber),
            ProtoField.Message<RuneStuffInfo>(RuneStuffInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        /// <summary>
        /// StuffInfo is repeated here, so presence is read through StuffInfoCount rather than a Has
        /// accessor.
        /// </summary>
        public IList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
        public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
        public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
        /// <summary>
        /// The property is named CardInfo, but its type is OwnedCardInfo, matching the
        /// Message&lt;OwnedCardInfo&gt; entry for field 3.
        /// </summary>
        public bool HasCardInfo => FieldHas(CardInfoFieldNumber);
        public OwnedCardInfo CardInfo => FieldGet<OwnedCardInfo>(CardInfoFieldNumber);
        /// <summary>
        /// Field 4 holds a RuneStuffInfo, whose own fields are ItemId, Rank and Exp at numbers 2, 4
        /// and 5.
        /// </summary>
        public bool HasRuneStuffInfo => FieldHas(RuneStuffInfoFieldNumber);
        public RuneStuffInfo RuneStuffInfo => FieldGet<RuneStuffInfo>(RuneStuffInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RuneLevelUpResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// The builder overload calls Build() on the passed builder at once and stores the
            /// resulting message; the same pattern repeats for CardInfo and RuneStuffInfo.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            /// <summary>
            /// StuffInfo list edits: SetStuffInfo replaces an existing index, AddStuffInfo and
            /// AddRangeStuffInfo append, and ClearStuffInfo clears field 2.
            /// </summary>
            public IPopsicleList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
            public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
            public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
            public Builder SetStuffInfo(int index, StuffInfo value) => FieldSetItem(StuffInfoFieldNumber, index, value);
            public Builder AddStuffInfo(StuffInfo value) => FieldAdd(StuffInfoFieldNumber, value);
            public Builder AddRangeStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfoFieldNumber, values);
            public Builder ClearStuffInfo() => FieldClear(StuffInfoFieldNumber);

            public bool HasCardInfo => FieldHas(CardInfoFieldNumber);
            public OwnedCardInfo CardInfo { get => FieldGet<OwnedCardInfo>(CardInfoFieldNumber); set => FieldSet(CardInfoFieldNumber, value); }
            public Builder SetCardInfo(OwnedCardInfo value) => FieldSet(CardInfoFieldNumber, value);
            public Builder SetCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(CardInfoFieldNumber, builderForValue.Build());
            public Builder ClearCardInfo() => FieldClear(CardInfoFieldNumber);

            /// <summary>
            /// Set and cleared independently of CardInfo; a response may carry either, both or
            /// neither, as reported by the two Has checks.
            /// </summary>
            public bool HasRuneStuffInfo => FieldHas(RuneStuffInfoFieldNumber);
            public RuneStuffInfo RuneStuffInfo { get => FieldGet<RuneStuffInfo>(RuneStuffInfoFieldNumber); set => FieldSet(RuneStuffInfoFieldNumber, value); }
            public Builder SetRuneStuffInfo(RuneStuffInfo value) => FieldSet(RuneStuffInfoFieldNumber, value);
            public Builder SetRuneStuffInfo(RuneStuffInfo.Builder builderForValue) => FieldSet(RuneStuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearRuneStuffInfo() => FieldClear(RuneStuffInfoFieldNumber);
        }
    }
}
