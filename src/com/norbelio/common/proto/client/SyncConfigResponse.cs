/*
 * Defines a message that bundles many values in one reply: ten singular nested messages, two
 * repeated lists, a bool and two plain integers, keyed by field numbers 1 to 15. Field 11 holds a
 * complete SyncDemonTowerResponse with its layer, points, skip flag and string. The message side
 * offers presence checks, getters, counts and indexed reads. The Builder mirrors these and adds
 * setters, list edits, clears and, for each singular nested message, a Set overload that takes
 * that message's builder. Every accessor reaches its value through the shared field table by
 * number.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncConfigResponse : GeneratedMessageLite<SyncConfigResponse, SyncConfigResponse.Builder>
    {
        /// <summary>
        /// Numbers 1 through 15 run without gaps, and each is the tag the peer expects on the wire.
        /// A new field needs a fresh number, and an existing number must not change or be given a
        /// different type.
        /// </summary>
        public const int SyncLottoTimeFieldNumber = 1;
        public const int PracticeParameterFieldNumber = 2;
        public const int SyncPointFieldNumber = 3;
        public const int SyncBuyGoldFieldNumber = 4;
        public const int IsEventPanelShowFieldNumber = 5;
        public const int RegisterDaysFieldNumber = 6;
        public const int VipInfoFieldNumber = 7;
        public const int ChapterStarAwardDataFieldNumber = 8;
        public const int VipLottoShowActorIdFieldNumber = 9;
        public const int BecomeDailyCountFieldNumber = 10;
        public const int SyncDemonTowerFieldNumber = 11;
        public const int PrivateKeyFieldNumber = 12;
        public const int ClientConfigFieldNumber = 13;
        public const int StuffConfigFieldNumber = 14;
        public const int ActorConfigFieldNumber = 15;

        /// <summary>
        /// Message entries name the nested type stored at that number. Repeated marks the two list
        /// fields: 9, a list of integers, and 10, a list of BecomeDailyCount messages. Every other
        /// entry holds at most one value.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncLottoTimeResponse>(SyncLottoTimeFieldNumber),
            ProtoField.Message<PracticeParameter>(PracticeParameterFieldNumber),
            ProtoField.Message<SyncPoint>(SyncPointFieldNumber),
            ProtoField.Message<SyncBuyGold>(SyncBuyGoldFieldNumber),
            ProtoField.Bool(IsEventPanelShowFieldNumber),
            ProtoField.Message<SyncRegisterDays>(RegisterDaysFieldNumber),
            ProtoField.Message<VipInfo>(VipInfoFieldNumber),
            ProtoField.Message<SyncChapterStarAwardData>(ChapterStarAwardDataFieldNumber),
            ProtoField.Int32(VipLottoShowActorIdFieldNumber).Repeated,
            ProtoField.Message<BecomeDailyCount>(BecomeDailyCountFieldNumber).Repeated,
            ProtoField.Message<SyncDemonTowerResponse>(SyncDemonTowerFieldNumber),
            ProtoField.Int32(PrivateKeyFieldNumber),
            ProtoField.Int32(ClientConfigFieldNumber),
            ProtoField.Message<SyncStuffConfigResponse>(StuffConfigFieldNumber),
            ProtoField.Message<SyncActorConfigResponse>(ActorConfigFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each singular field pairs a Has check with a getter. Test the check first, because the
        /// getter's result alone does not say whether the field was present.
        /// </summary>
        public bool HasSyncLottoTime => FieldHas(SyncLottoTimeFieldNumber);
        public SyncLottoTimeResponse SyncLottoTime => FieldGet<SyncLottoTimeResponse>(SyncLottoTimeFieldNumber);
        public bool HasPracticeParameter => FieldHas(PracticeParameterFieldNumber);
        public PracticeParameter PracticeParameter => FieldGet<PracticeParameter>(PracticeParameterFieldNumber);
        public bool HasSyncPoint => FieldHas(SyncPointFieldNumber);
        public SyncPoint SyncPoint => FieldGet<SyncPoint>(SyncPointFieldNumber);
        public bool HasSyncBuyGold => FieldHas(SyncBuyGoldFieldNumber);
        public SyncBuyGold SyncBuyGold => FieldGet<SyncBuyGold>(SyncBuyGoldFieldNumber);
        public bool HasIsEventPanelShow => FieldHas(IsEventPanelShowFieldNumber);
        /// <summary>
        /// An absent IsEventPanelShow and one explicitly set to false are told apart through
        /// HasIsEventPanelShow, not through the bool itself.
        /// </summary>
        public bool IsEventPanelShow => FieldGet<bool>(IsEventPanelShowFieldNumber);
        public bool HasRegisterDays => FieldHas(RegisterDaysFieldNumber);
        public SyncRegisterDays RegisterDays => FieldGet<SyncRegisterDays>(RegisterDaysFieldNumber);
        public bool HasVipInfo => FieldHas(VipInfoFieldNumber);
        public VipInfo VipInfo => FieldGet<VipInfo>(VipInfoFieldNumber);
        public bool HasChapterStarAwardData => FieldHas(ChapterStarAwardDataFieldNumber);
        public SyncChapterStarAwardData ChapterStarAwardData => FieldGet<SyncChapterStarAwardData>(ChapterStarAwardDataFieldNumber);
        /// <summary>
        /// VipLottoShowActorId is a list with no presence check of its own. When nothing was added,
        /// VipLottoShowActorIdCount is 0 and no index is valid.
        /// </summary>
        public IList<int> VipLottoShowActorIdList => FieldList<int>(VipLottoShowActorIdFieldNumber);
        public int VipLottoShowActorIdCount => FieldCount(VipLottoShowActorIdFieldNumber);
        public int GetVipLottoShowActorId(int index) => FieldItem<int>(VipLottoShowActorIdFieldNumber, index);
        public IList<BecomeDailyCount> BecomeDailyCountList => FieldList<BecomeDailyCount>(BecomeDailyCountFieldNumber);
        /// <summary>
        /// The doubled Count is the field name BecomeDailyCount plus the usual size suffix. With
        /// two entries this returns 2, and GetBecomeDailyCount accepts indices 0 and 1.
        /// </summary>
        public int BecomeDailyCountCount => FieldCount(BecomeDailyCountFieldNumber);
        public BecomeDailyCount GetBecomeDailyCount(int index) => FieldItem<BecomeDailyCount>(BecomeDailyCountFieldNumber, index);
        public bool HasSyncDemonTower => FieldHas(SyncDemonTowerFieldNumber);
        /// <summary>
        /// Holds a whole SyncDemonTowerResponse, the message type with layer, demon point, skip
        /// flag and enemy string fields. Reading it gives that nested message, whose own Has checks
        /// apply to its fields.
        /// </summary>
        public SyncDemonTowerResponse SyncDemonTower => FieldGet<SyncDemonTowerResponse>(SyncDemonTowerFieldNumber);
        public bool HasPrivateKey => FieldHas(PrivateKeyFieldNumber);
        /// <summary>
        /// PrivateKey and ClientConfig are plain integers at numbers 12 and 13. StuffConfig and
        /// ActorConfig after them are nested messages instead.
        /// </summary>
        public int PrivateKey => FieldGet<int>(PrivateKeyFieldNumber);
        public bool HasClientConfig => FieldHas(ClientConfigFieldNumber);
        public int ClientConfig => FieldGet<int>(ClientConfigFieldNumber);
        public bool HasStuffConfig => FieldHas(StuffConfigFieldNumber);
        public SyncStuffConfigResponse StuffConfig => FieldGet<SyncStuffConfigResponse>(StuffConfigFieldNumber);
        public bool HasActorConfig => FieldHas(ActorConfigFieldNumber);
        public SyncActorConfigResponse ActorConfig => FieldGet<SyncActorConfigResponse>(ActorConfigFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncConfigResponse, Builder>
        {
            public bool HasSyncLottoTime => FieldHas(SyncLottoTimeFieldNumber);
            /// <summary>
            /// The property setter and SetSyncLottoTime take a finished SyncLottoTimeResponse. Use
            /// the overload below when holding its builder instead.
            /// </summary>
            public SyncLottoTimeResponse SyncLottoTime { get => FieldGet<SyncLottoTimeResponse>(SyncLottoTimeFieldNumber); set => FieldSet(SyncLottoTimeFieldNumber, value); }
            public Builder SetSyncLottoTime(SyncLottoTimeResponse value) => FieldSet(SyncLottoTimeFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder at once and passes only the built message to
            /// FieldSet, so the builder object itself is not stored in this message.
            /// </summary>
            public Builder SetSyncLottoTime(SyncLottoTimeResponse.Builder builderForValue) => FieldSet(SyncLottoTimeFieldNumber, builderForValue.Build());
            public Builder ClearSyncLottoTime() => FieldClear(SyncLottoTimeFieldNumber);

            public bool HasPracticeParameter => FieldHas(PracticeParameterFieldNumber);
            /// <summary>
            /// The property PracticeParameter shares its type's name. In PracticeParameter.Builder
            /// on the overload below, C# resolves the name to the type, so that parameter is the
            /// nested message's own builder and not something reached through this property.
            /// </summary>
            public PracticeParameter PracticeParameter { get => FieldGet<PracticeParameter>(PracticeParameterFieldNumber); set => FieldSet(PracticeParameterFieldNumber, value); }
            public Builder SetPracticeParameter(PracticeParameter value) => FieldSet(PracticeParameterFieldNumber, value);
            public Builder SetPracticeParameter(PracticeParameter.Builder builderForValue) => FieldSet(PracticeParameterFieldNumber, builderForValue.Build());
            public Builder ClearPracticeParameter() => FieldClear(PracticeParameterFieldNumber);

            public bool HasSyncPoint => FieldHas(SyncPointFieldNumber);
            public SyncPoint SyncPoint { get => FieldGet<SyncPoint>(SyncPointFieldNumber); set => FieldSet(SyncPointFieldNumber, value); }
            public Builder SetSyncPoint(SyncPoint value) => FieldSet(SyncPointFieldNumber, value);
            public Builder SetSyncPoint(SyncPoint.Builder builderForValue) => FieldSet(SyncPointFieldNumber, builderForValue.Build());
            public Builder ClearSyncPoint() => FieldClear(SyncPointFieldNumber);

            public bool HasSyncBuyGold => FieldHas(SyncBuyGoldFieldNumber);
            public SyncBuyGold SyncBuyGold { get => FieldGet<SyncBuyGold>(SyncBuyGoldFieldNumber); set => FieldSet(SyncBuyGoldFieldNumber, value); }
            public Builder SetSyncBuyGold(SyncBuyGold value) => FieldSet(SyncBuyGoldFieldNumber, value);
            public Builder SetSyncBuyGold(SyncBuyGold.Builder builderForValue) => FieldSet(SyncBuyGoldFieldNumber, builderForValue.Build());
            public Builder ClearSyncBuyGold() => FieldClear(SyncBuyGoldFieldNumber);

            public bool HasIsEventPanelShow => FieldHas(IsEventPanelShowFieldNumber);
            public bool IsEventPanelShow { get => FieldGet<bool>(IsEventPanelShowFieldNumber); set => FieldSet(IsEventPanelShowFieldNumber, value); }
            public Builder SetIsEventPanelShow(bool value) => FieldSet(IsEventPanelShowFieldNumber, value);
            public Builder ClearIsEventPanelShow() => FieldClear(IsEventPanelShowFieldNumber);

            /// <summary>
            /// RegisterDays is stored as a SyncRegisterDays message, and like the other singular
            /// nested fields it can be set finished or from its builder.
            /// </summary>
            public bool HasRegisterDays => FieldHas(RegisterDaysFieldNumber);
            public SyncRegisterDays RegisterDays { get => FieldGet<SyncRegisterDays>(RegisterDaysFieldNumber); set => FieldSet(RegisterDaysFieldNumber, value); }
            public Builder SetRegisterDays(SyncRegisterDays value) => FieldSet(RegisterDaysFieldNumber, value);
            public Builder SetRegisterDays(SyncRegisterDays.Builder builderForValue) => FieldSet(RegisterDaysFieldNumber, builderForValue.Build());
            public Builder ClearRegisterDays() => FieldClear(RegisterDaysFieldNumber);

            public bool HasVipInfo => FieldHas(VipInfoFieldNumber);
            public VipInfo VipInfo { get => FieldGet<VipInfo>(VipInfoFieldNumber); set => FieldSet(VipInfoFieldNumber, value); }
            public Builder SetVipInfo(VipInfo value) => FieldSet(VipInfoFieldNumber, value);
            public Builder SetVipInfo(VipInfo.Builder builderForValue) => FieldSet(VipInfoFieldNumber, builderForValue.Build());
            public Builder ClearVipInfo() => FieldClear(VipInfoFieldNumber);

            public bool HasChapterStarAwardData => FieldHas(ChapterStarAwardDataFieldNumber);
            public SyncChapterStarAwardData ChapterStarAwardData { get => FieldGet<SyncChapterStarAwardData>(ChapterStarAwardDataFieldNumber); set => FieldSet(ChapterStarAwardDataFieldNumber, value); }
            public Builder SetChapterStarAwardData(SyncChapterStarAwardData value) => FieldSet(ChapterStarAwardDataFieldNumber, value);
            public Builder SetChapterStarAwardData(SyncChapterStarAwardData.Builder builderForValue) => FieldSet(ChapterStarAwardDataFieldNumber, builderForValue.Build());
            public Builder ClearChapterStarAwardData() => FieldClear(ChapterStarAwardDataFieldNumber);

            /// <summary>
            /// All the list methods below address field 9, and each returns this builder so edits
            /// can be chained, for example AddVipLottoShowActorId(3).AddVipLottoShowActorId(7).
            /// </summary>
            public IPopsicleList<int> VipLottoShowActorIdList => FieldList<int>(VipLottoShowActorIdFieldNumber);
            public int VipLottoShowActorIdCount => FieldCount(VipLottoShowActorIdFieldNumber);
            public int GetVipLottoShowActorId(int index) => FieldItem<int>(VipLottoShowActorIdFieldNumber, index);
            /// <summary>
            /// Writes at an index within VipLottoShowActorIdCount. To lengthen the list, use
            /// AddVipLottoShowActorId or AddRangeVipLottoShowActorId instead.
            /// </summary>
            public Builder SetVipLottoShowActorId(int index, int value) => FieldSetItem(VipLottoShowActorIdFieldNumber, index, value);
            public Builder AddVipLottoShowActorId(int value) => FieldAdd(VipLottoShowActorIdFieldNumber, value);
            public Builder AddRangeVipLottoShowActorId(IEnumerable<int> values) => FieldAddRange(VipLottoShowActorIdFieldNumber, values);
            public Builder ClearVipLottoShowActorId() => FieldClear(VipLottoShowActorIdFieldNumber);

            /// <summary>
            /// The BecomeDailyCount list takes finished messages only. Unlike the singular nested
            /// fields it has no builder-taking overload, so build each element before adding it.
            /// </summary>
            public IPopsicleList<BecomeDailyCount> BecomeDailyCountList => FieldList<BecomeDailyCount>(BecomeDailyCountFieldNumber);
            public int BecomeDailyCountCount => FieldCount(BecomeDailyCountFieldNumber);
            public BecomeDailyCount GetBecomeDailyCount(int index) => FieldItem<BecomeDailyCount>(BecomeDailyCountFieldNumber, index);
            public Builder SetBecomeDailyCount(int index, BecomeDailyCount value) => FieldSetItem(BecomeDailyCountFieldNumber, index, value);
            public Builder AddBecomeDailyCount(BecomeDailyCount value) => FieldAdd(BecomeDailyCountFieldNumber, value);
            public Builder AddRangeBecomeDailyCount(IEnumerable<BecomeDailyCount> values) => FieldAddRange(BecomeDailyCountFieldNumber, values);
            /// <summary>
            /// Empties field 10 only; the integer list at field 9 and every singular field keep
            /// their values.
            /// </summary>
            public Builder ClearBecomeDailyCount() => FieldClear(BecomeDailyCountFieldNumber);

            public bool HasSyncDemonTower => FieldHas(SyncDemonTowerFieldNumber);
            public SyncDemonTowerResponse SyncDemonTower { get => FieldGet<SyncDemonTowerResponse>(SyncDemonTowerFieldNumber); set => FieldSet(SyncDemonTowerFieldNumber, value); }
            /// <summary>
            /// Takes a finished SyncDemonTowerResponse for field 11. Its layer, points, skip flag
            /// and string are set on that message or its builder before it is passed here.
            /// </summary>
            public Builder SetSyncDemonTower(SyncDemonTowerResponse value) => FieldSet(SyncDemonTowerFieldNumber, value);
            public Builder SetSyncDemonTower(SyncDemonTowerResponse.Builder builderForValue) => FieldSet(SyncDemonTowerFieldNumber, builderForValue.Build());
            public Builder ClearSyncDemonTower() => FieldClear(SyncDemonTowerFieldNumber);

            public bool HasPrivateKey => FieldHas(PrivateKeyFieldNumber);
            public int PrivateKey { get => FieldGet<int>(PrivateKeyFieldNumber); set => FieldSet(PrivateKeyFieldNumber, value); }
            public Builder SetPrivateKey(int value) => FieldSet(PrivateKeyFieldNumber, value);
            public Builder ClearPrivateKey() => FieldClear(PrivateKeyFieldNumber);

            public bool HasClientConfig => FieldHas(ClientConfigFieldNumber);
            public int ClientConfig { get => FieldGet<int>(ClientConfigFieldNumber); set => FieldSet(ClientConfigFieldNumber, value); }
            public Builder SetClientConfig(int value) => FieldSet(ClientConfigFieldNumber, value);
            public Builder ClearClientConfig() => FieldClear(ClientConfigFieldNumber);

            /// <summary>
            /// StuffConfig and ActorConfig hold whole SyncStuffConfigResponse and
            /// SyncActorConfigResponse messages. Each can be set either finished or through its
            /// builder.
            /// </summary>
            public bool HasStuffConfig => FieldHas(StuffConfigFieldNumber);
            public SyncStuffConfigResponse StuffConfig { get => FieldGet<SyncStuffConfigResponse>(StuffConfigFieldNumber); set => FieldSet(StuffConfigFieldNumber, value); }
            public Builder SetStuffConfig(SyncStuffConfigResponse value) => FieldSet(StuffConfigFieldNumber, value);
            public Builder SetStuffConfig(SyncStuffConfigResponse.Builder builderForValue) => FieldSet(StuffConfigFieldNumber, builderForValue.Build());
            public Builder ClearStuffConfig() => FieldClear(StuffConfigFieldNumber);

            public bool HasActorConfig => FieldHas(ActorConfigFieldNumber);
            public SyncActorConfigResponse ActorConfig { get => FieldGet<SyncActorConfigResponse>(ActorConfigFieldNumber); set => FieldSet(ActorConfigFieldNumber, value); }
            public Builder SetActorConfig(SyncActorConfigResponse value) => FieldSet(ActorConfigFieldNumber, value);
            public Builder SetActorConfig(SyncActorConfigResponse.Builder builderForValue) => FieldSet(ActorConfigFieldNumber, builderForValue.Build());
            /// <summary>
            /// Each Clear method names only its own field number, so clearing one field leaves all
            /// the others as they were.
            /// </summary>
            public Builder ClearActorConfig() => FieldClear(ActorConfigFieldNumber);
        }
    }
}
