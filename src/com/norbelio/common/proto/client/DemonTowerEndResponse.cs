/*
 * Holds one message with a list of OwnedCardInfo entries in field 1, plus single PlayerInfo and
 * SyncDemonTowerResponse messages in fields 2 and 3. The layout lives in one static field table,
 * which the base message class reads through Fields. Every accessor, on the read-only message and
 * on the nested Builder, passes a field-number constant into the base helpers, so each constant
 * ties one group of accessors to one table entry.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerEndResponse : GeneratedMessageLite<DemonTowerEndResponse, DemonTowerEndResponse.Builder>
    {
        /// <summary>
        /// Wire tags; each must match its ProtoField entry below, and renumbering one breaks
        /// decoding of data written with the old number.
        /// </summary>
        public const int OwnedCardInfoFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;
        public const int ResFieldNumber = 3;

        /// <summary>
        /// Built once and shared by all instances; Repeated makes field 1 a list, while fields 2
        /// and 3 each hold one nested message.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<SyncDemonTowerResponse>(ResFieldNumber));

        protected override FieldTable Fields => s_fields;

        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        /// <summary>
        /// The index runs from 0 to OwnedCardInfoCount minus 1, so three entries give valid indexes
        /// 0, 1 and 2.
        /// </summary>
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasRes => FieldHas(ResFieldNumber);
        public SyncDemonTowerResponse Res => FieldGet<SyncDemonTowerResponse>(ResFieldNumber);

        /// <summary>
        /// Each Set, Add and Clear returns this Builder, so calls chain, as in
        /// AddOwnedCardInfo(a).SetRes(r).
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<DemonTowerEndResponse, Builder>
        {
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Build runs at call time, so the passed builder must already be filled in; a null
            /// builder throws NullReferenceException before FieldSet is reached.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasRes => FieldHas(ResFieldNumber);
            public SyncDemonTowerResponse Res { get => FieldGet<SyncDemonTowerResponse>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(SyncDemonTowerResponse value) => FieldSet(ResFieldNumber, value);
            public Builder SetRes(SyncDemonTowerResponse.Builder builderForValue) => FieldSet(ResFieldNumber, builderForValue.Build());
            public Builder ClearRes() => FieldClear(ResFieldNumber);
        }
    }
}
