/*
 * Describes one cloister entry: PlayerInfo under number 1, a repeated OwnedCardInfo list under 3,
 * a RuneItemState State under 4 and an int32 ResetTime under 5. It is nested as RuneItem in
 * CloisterClearResponse. Single fields get a Has flag and a getter, and the list gets a view, a
 * count and an indexed getter. The nested Builder adds property setters, chained Set and Clear
 * calls, indexed replace, add and bulk add for the list, and a PlayerInfo overload that builds a
 * passed Builder first.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterItemMessage : GeneratedMessageLite<CloisterItemMessage, CloisterItemMessage.Builder>
    {
        /// <summary>
        /// No field uses number 2. Peers match fields by these numbers, so renumbering 3 to 5 to
        /// close the gap would change the wire format.
        /// </summary>
        public const int PlayerInfoFieldNumber = 1;
        public const int OwnedCardInfosFieldNumber = 3;
        public const int StateFieldNumber = 4;
        public const int ResetTimeFieldNumber = 5;

        /// <summary>
        /// State is typed by the RuneItemState enum rather than a bare int32, so its getter returns
        /// that enum.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfosFieldNumber).Repeated,
            ProtoField.Enum<RuneItemState>(StateFieldNumber),
            ProtoField.Int32(ResetTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        /// <summary>
        /// The plural OwnedCardInfos names this repeated field; CallCardResponse uses the singular
        /// OwnedCardInfo for one entry under its own number 1.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfosList => FieldList<OwnedCardInfo>(OwnedCardInfosFieldNumber);
        public int OwnedCardInfosCount => FieldCount(OwnedCardInfosFieldNumber);
        public OwnedCardInfo GetOwnedCardInfos(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfosFieldNumber, index);
        public bool HasState => FieldHas(StateFieldNumber);
        public RuneItemState State => FieldGet<RuneItemState>(StateFieldNumber);
        public bool HasResetTime => FieldHas(ResetTimeFieldNumber);
        public int ResetTime => FieldGet<int>(ResetTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterItemMessage, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Build runs before storing, so field 1 gets a PlayerInfo, not its Builder.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public IPopsicleList<OwnedCardInfo> OwnedCardInfosList => FieldList<OwnedCardInfo>(OwnedCardInfosFieldNumber);
            public int OwnedCardInfosCount => FieldCount(OwnedCardInfosFieldNumber);
            public OwnedCardInfo GetOwnedCardInfos(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfosFieldNumber, index);
            /// <summary>
            /// Overwrites the item at index; AddOwnedCardInfos appends one item and
            /// AddRangeOwnedCardInfos appends several.
            /// </summary>
            public Builder SetOwnedCardInfos(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfosFieldNumber, index, value);
            public Builder AddOwnedCardInfos(OwnedCardInfo value) => FieldAdd(OwnedCardInfosFieldNumber, value);
            public Builder AddRangeOwnedCardInfos(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfosFieldNumber, values);
            public Builder ClearOwnedCardInfos() => FieldClear(OwnedCardInfosFieldNumber);

            public bool HasState => FieldHas(StateFieldNumber);
            public RuneItemState State { get => FieldGet<RuneItemState>(StateFieldNumber); set => FieldSet(StateFieldNumber, value); }
            public Builder SetState(RuneItemState value) => FieldSet(StateFieldNumber, value);
            public Builder ClearState() => FieldClear(StateFieldNumber);

            public bool HasResetTime => FieldHas(ResetTimeFieldNumber);
            public int ResetTime { get => FieldGet<int>(ResetTimeFieldNumber); set => FieldSet(ResetTimeFieldNumber, value); }
            public Builder SetResetTime(int value) => FieldSet(ResetTimeFieldNumber, value);
            public Builder ClearResetTime() => FieldClear(ResetTimeFieldNumber);
        }
    }
}
