/*
 * Defines a lite message that bundles one user-data snapshot into 22 fields numbered 1 to 22. Most
 * fields are nested messages (config, stuff, cards, levels, tasks, VIP shop, runes, talents,
 * three-star data, ceremony, chat room, wishing well). The rest are counts and flags, a repeated
 * product list, a repeated int list and one string. The message side offers Has checks and
 * getters, and the Builder mirrors them with setters, builder-taking overloads, list editors and
 * clears. Every accessor reaches its value by field number, so the constants, the table and the
 * properties must stay in step. Each field can be sent or left out independently.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CommonUserDataResponse : GeneratedMessageLite<CommonUserDataResponse, CommonUserDataResponse.Builder>
    {
        /// <summary>
        /// The numbers run from 1 to 22 with no gaps, one per field. They are the wire tags, so
        /// renumbering one would make old and new encodings disagree on which value is which.
        /// </summary>
        public const int ConfigInfosFieldNumber = 1;
        public const int StuffInfosFieldNumber = 2;
        public const int CardInfosFieldNumber = 3;
        public const int LevelInfosFieldNumber = 4;
        public const int TaskInfosFieldNumber = 5;
        /// <summary>
        /// Fields 6, 8 and 16 share names with their message types (SyncVipShop, MonthlyCardInfo,
        /// SyncCeremony). C# resolves each use by context, as in the SyncVipShop.Builder parameter
        /// type inside the Builder.
        /// </summary>
        public const int SyncVipShopFieldNumber = 6;
        public const int ProductInfoFieldNumber = 7;
        public const int MonthlyCardInfoFieldNumber = 8;
        public const int LifeLongCardFieldNumber = 9;
        public const int SyncPlayerRuneMsgFieldNumber = 10;
        public const int TalentInfoFieldNumber = 11;
        public const int ThreeStarDataFieldNumber = 12;
        public const int UserMercenaryCountFieldNumber = 13;
        public const int LastDemonTowerLayerFieldNumber = 14;
        public const int CeremonyLastTimeFieldNumber = 15;
        public const int SyncCeremonyFieldNumber = 16;
        public const int DailyRechargeDiamondFieldNumber = 17;
        public const int JunglingEndTimeFieldNumber = 18;
        public const int IsFirstPushStrFieldNumber = 19;
        public const int IsOpenChatFieldNumber = 20;
        public const int ChatRoomInfoFieldNumber = 21;
        public const int WishingWellInfoFieldNumber = 22;

        /// <summary>
        /// The table lists the fields in number order. Of the 22 entries, 14 are nested messages
        /// (only ProductInfo, field 7, is repeated), two are bools (9 and 20), four are single
        /// int32s (13, 14, 15 and 17), one is a repeated int32 (18) and one is a string (19). Being
        /// static and readonly, the table is built once and shared by every instance.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncConfigResponse>(ConfigInfosFieldNumber),
            ProtoField.Message<StuffInfoListResponse>(StuffInfosFieldNumber),
            ProtoField.Message<CardInfoListResponse>(CardInfosFieldNumber),
            ProtoField.Message<LevelDataResponse>(LevelInfosFieldNumber),
            ProtoField.Message<SyncUserRewardsResponse>(TaskInfosFieldNumber),
            ProtoField.Message<SyncVipShop>(SyncVipShopFieldNumber),
            ProtoField.Message<ProductInfo>(ProductInfoFieldNumber).Repeated,
            ProtoField.Message<MonthlyCardInfo>(MonthlyCardInfoFieldNumber),
            ProtoField.Bool(LifeLongCardFieldNumber),
            ProtoField.Message<SyncPlayerRuneMsgResponse>(SyncPlayerRuneMsgFieldNumber),
            ProtoField.Message<SyncPlayerTalentInfoResponse>(TalentInfoFieldNumber),
            ProtoField.Message<Level3StarData>(ThreeStarDataFieldNumber),
            ProtoField.Int32(UserMercenaryCountFieldNumber),
            ProtoField.Int32(LastDemonTowerLayerFieldNumber),
            ProtoField.Int32(CeremonyLastTimeFieldNumber),
            ProtoField.Message<SyncCeremony>(SyncCeremonyFieldNumber),
            ProtoField.Int32(DailyRechargeDiamondFieldNumber),
            ProtoField.Int32(JunglingEndTimeFieldNumber).Repeated,
            ProtoField.String(IsFirstPushStrFieldNumber),
            ProtoField.Bool(IsOpenChatFieldNumber),
            ProtoField.Message<GetChatRoomInfoResponse>(ChatRoomInfoFieldNumber),
            ProtoField.Message<GetWishingWellInfoResponse>(WishingWellInfoFieldNumber));

        /// <summary>
        /// Returns the shared table. A new field needs both a number constant and an entry in
        /// s_fields before accessors for it are added.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each nested section has its own Has check. Test it before the getter whenever a section
        /// that was not sent must be told apart from one that was.
        /// </summary>
        public bool HasConfigInfos => FieldHas(ConfigInfosFieldNumber);
        public SyncConfigResponse ConfigInfos => FieldGet<SyncConfigResponse>(ConfigInfosFieldNumber);
        public bool HasStuffInfos => FieldHas(StuffInfosFieldNumber);
        public StuffInfoListResponse StuffInfos => FieldGet<StuffInfoListResponse>(StuffInfosFieldNumber);
        public bool HasCardInfos => FieldHas(CardInfosFieldNumber);
        /// <summary>
        /// CardInfos holds one CardInfoListResponse message, and any list of cards lives inside
        /// that message rather than directly in this one. StuffInfos in field 2 is shaped the same
        /// way.
        /// </summary>
        public CardInfoListResponse CardInfos => FieldGet<CardInfoListResponse>(CardInfosFieldNumber);
        public bool HasLevelInfos => FieldHas(LevelInfosFieldNumber);
        public LevelDataResponse LevelInfos => FieldGet<LevelDataResponse>(LevelInfosFieldNumber);
        public bool HasTaskInfos => FieldHas(TaskInfosFieldNumber);
        public SyncUserRewardsResponse TaskInfos => FieldGet<SyncUserRewardsResponse>(TaskInfosFieldNumber);
        public bool HasSyncVipShop => FieldHas(SyncVipShopFieldNumber);
        public SyncVipShop SyncVipShop => FieldGet<SyncVipShop>(SyncVipShopFieldNumber);
        /// <summary>
        /// ProductInfo is the only repeated message here. Entries are read by index from 0 to
        /// ProductInfoCount minus 1, so with two products GetProductInfo(1) returns the second.
        /// </summary>
        public IList<ProductInfo> ProductInfoList => FieldList<ProductInfo>(ProductInfoFieldNumber);
        public int ProductInfoCount => FieldCount(ProductInfoFieldNumber);
        public ProductInfo GetProductInfo(int index) => FieldItem<ProductInfo>(ProductInfoFieldNumber, index);
        public bool HasMonthlyCardInfo => FieldHas(MonthlyCardInfoFieldNumber);
        public MonthlyCardInfo MonthlyCardInfo => FieldGet<MonthlyCardInfo>(MonthlyCardInfoFieldNumber);
        /// <summary>
        /// LifeLongCard is a plain bool, so only HasLifeLongCard can show whether field 9 was sent
        /// when the value reads false.
        /// </summary>
        public bool HasLifeLongCard => FieldHas(LifeLongCardFieldNumber);
        public bool LifeLongCard => FieldGet<bool>(LifeLongCardFieldNumber);
        public bool HasSyncPlayerRuneMsg => FieldHas(SyncPlayerRuneMsgFieldNumber);
        public SyncPlayerRuneMsgResponse SyncPlayerRuneMsg => FieldGet<SyncPlayerRuneMsgResponse>(SyncPlayerRuneMsgFieldNumber);
        public bool HasTalentInfo => FieldHas(TalentInfoFieldNumber);
        public SyncPlayerTalentInfoResponse TalentInfo => FieldGet<SyncPlayerTalentInfoResponse>(TalentInfoFieldNumber);
        /// <summary>
        /// ThreeStarData carries one Level3StarData message, separate from the LevelDataResponse in
        /// field 4, and the two can be sent together or apart.
        /// </summary>
        public bool HasThreeStarData => FieldHas(ThreeStarDataFieldNumber);
        public Level3StarData ThreeStarData => FieldGet<Level3StarData>(ThreeStarDataFieldNumber);
        /// <summary>
        /// Fields 13, 14, 15 and 17 are single signed 32-bit ints, each holding values from
        /// -2147483648 to 2147483647. Nothing here checks their range or sign.
        /// </summary>
        public bool HasUserMercenaryCount => FieldHas(UserMercenaryCountFieldNumber);
        public int UserMercenaryCount => FieldGet<int>(UserMercenaryCountFieldNumber);
        public bool HasLastDemonTowerLayer => FieldHas(LastDemonTowerLayerFieldNumber);
        public int LastDemonTowerLayer => FieldGet<int>(LastDemonTowerLayerFieldNumber);
        public bool HasCeremonyLastTime => FieldHas(CeremonyLastTimeFieldNumber);
        public int CeremonyLastTime => FieldGet<int>(CeremonyLastTimeFieldNumber);
        /// <summary>
        /// Check HasSyncCeremony and HasCeremonyLastTime separately, because either field can be
        /// present without the other.
        /// </summary>
        public bool HasSyncCeremony => FieldHas(SyncCeremonyFieldNumber);
        public SyncCeremony SyncCeremony => FieldGet<SyncCeremony>(SyncCeremonyFieldNumber);
        public bool HasDailyRechargeDiamond => FieldHas(DailyRechargeDiamondFieldNumber);
        public int DailyRechargeDiamond => FieldGet<int>(DailyRechargeDiamondFieldNumber);
        /// <summary>
        /// Field 18 is the only repeated int32. Its entries keep the order in which they were
        /// added, and an empty list means no values were sent.
        /// </summary>
        public IList<int> JunglingEndTimeList => FieldList<int>(JunglingEndTimeFieldNumber);
        public int JunglingEndTimeCount => FieldCount(JunglingEndTimeFieldNumber);
        public int GetJunglingEndTime(int index) => FieldItem<int>(JunglingEndTimeFieldNumber, index);
        /// <summary>
        /// Field 19 is declared with ProtoField.String, so IsFirstPushStr carries text rather than
        /// a bool, and HasIsFirstPushStr tells whether any text was sent.
        /// </summary>
        public bool HasIsFirstPushStr => FieldHas(IsFirstPushStrFieldNumber);
        public string IsFirstPushStr => FieldGet<string>(IsFirstPushStrFieldNumber);
        public bool HasIsOpenChat => FieldHas(IsOpenChatFieldNumber);
        public bool IsOpenChat => FieldGet<bool>(IsOpenChatFieldNumber);
        public bool HasChatRoomInfo => FieldHas(ChatRoomInfoFieldNumber);
        public GetChatRoomInfoResponse ChatRoomInfo => FieldGet<GetChatRoomInfoResponse>(ChatRoomInfoFieldNumber);
        public bool HasWishingWellInfo => FieldHas(WishingWellInfoFieldNumber);
        public GetWishingWellInfoResponse WishingWellInfo => FieldGet<GetWishingWellInfoResponse>(WishingWellInfoFieldNumber);

        /// <summary>
        /// The Builder repeats each field's Has check and getter, and adds a property setter, a
        /// chaining Set method and a Clear method. Nested messages also get an overload that takes
        /// the nested type's Builder.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<CommonUserDataResponse, Builder>
        {
            public bool HasConfigInfos => FieldHas(ConfigInfosFieldNumber);
            /// <summary>
            /// The property setter and SetConfigInfos both write field 1. The property form returns
            /// nothing, while SetConfigInfos returns a Builder so calls can be chained.
            /// </summary>
            public SyncConfigResponse ConfigInfos { get => FieldGet<SyncConfigResponse>(ConfigInfosFieldNumber); set => FieldSet(ConfigInfosFieldNumber, value); }
            public Builder SetConfigInfos(SyncConfigResponse value) => FieldSet(ConfigInfosFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given builder at once and stores the built message in field 1.
            /// Every builder-taking overload below follows the same pattern.
            /// </summary>
            public Builder SetConfigInfos(SyncConfigResponse.Builder builderForValue) => FieldSet(ConfigInfosFieldNumber, builderForValue.Build());
            /// <summary>
            /// Clears field 1 only, so every other section stays as set and sections can be removed
            /// one at a time.
            /// </summary>
            public Builder ClearConfigInfos() => FieldClear(ConfigInfosFieldNumber);

            public bool HasStuffInfos => FieldHas(StuffInfosFieldNumber);
            public StuffInfoListResponse StuffInfos { get => FieldGet<StuffInfoListResponse>(StuffInfosFieldNumber); set => FieldSet(StuffInfosFieldNumber, value); }
            public Builder SetStuffInfos(StuffInfoListResponse value) => FieldSet(StuffInfosFieldNumber, value);
            /// <summary>
            /// StuffInfos takes a single StuffInfoListResponse, not a list of entries. The entries
            /// belong to that nested message and are filled there before it is stored here.
            /// </summary>
            public Builder SetStuffInfos(StuffInfoListResponse.Builder builderForValue) => FieldSet(StuffInfosFieldNumber, builderForValue.Build());
            public Builder ClearStuffInfos() => FieldClear(StuffInfosFieldNumber);

            public bool HasCardInfos => FieldHas(CardInfosFieldNumber);
            public CardInfoListResponse CardInfos { get => FieldGet<CardInfoListResponse>(CardInfosFieldNumber); set => FieldSet(CardInfosFieldNumber, value); }
            public Builder SetCardInfos(CardInfoListResponse value) => FieldSet(CardInfosFieldNumber, value);
            public Builder SetCardInfos(CardInfoListResponse.Builder builderForValue) => FieldSet(CardInfosFieldNumber, builderForValue.Build());
            public Builder ClearCardInfos() => FieldClear(CardInfosFieldNumber);

            public bool HasLevelInfos => FieldHas(LevelInfosFieldNumber);
            public LevelDataResponse LevelInfos { get => FieldGet<LevelDataResponse>(LevelInfosFieldNumber); set => FieldSet(LevelInfosFieldNumber, value); }
            public Builder SetLevelInfos(LevelDataResponse value) => FieldSet(LevelInfosFieldNumber, value);
            public Builder SetLevelInfos(LevelDataResponse.Builder builderForValue) => FieldSet(LevelInfosFieldNumber, builderForValue.Build());
            public Builder ClearLevelInfos() => FieldClear(LevelInfosFieldNumber);

            public bool HasTaskInfos => FieldHas(TaskInfosFieldNumber);
            public SyncUserRewardsResponse TaskInfos { get => FieldGet<SyncUserRewardsResponse>(TaskInfosFieldNumber); set => FieldSet(TaskInfosFieldNumber, value); }
            public Builder SetTaskInfos(SyncUserRewardsResponse value) => FieldSet(TaskInfosFieldNumber, value);
            public Builder SetTaskInfos(SyncUserRewardsResponse.Builder builderForValue) => FieldSet(TaskInfosFieldNumber, builderForValue.Build());
            public Builder ClearTaskInfos() => FieldClear(TaskInfosFieldNumber);

            public bool HasSyncVipShop => FieldHas(SyncVipShopFieldNumber);
            public SyncVipShop SyncVipShop { get => FieldGet<SyncVipShop>(SyncVipShopFieldNumber); set => FieldSet(SyncVipShopFieldNumber, value); }
            public Builder SetSyncVipShop(SyncVipShop value) => FieldSet(SyncVipShopFieldNumber, value);
            public Builder SetSyncVipShop(SyncVipShop.Builder builderForValue) => FieldSet(SyncVipShopFieldNumber, builderForValue.Build());
            public Builder ClearSyncVipShop() => FieldClear(SyncVipShopFieldNumber);

            /// <summary>
            /// Field 7 is edited by index or by appending. SetProductInfo replaces an existing
            /// entry, while AddProductInfo and AddRangeProductInfo append in the order given.
            /// </summary>
            public IPopsicleList<ProductInfo> ProductInfoList => FieldList<ProductInfo>(ProductInfoFieldNumber);
            public int ProductInfoCount => FieldCount(ProductInfoFieldNumber);
            public ProductInfo GetProductInfo(int index) => FieldItem<ProductInfo>(ProductInfoFieldNumber, index);
            public Builder SetProductInfo(int index, ProductInfo value) => FieldSetItem(ProductInfoFieldNumber, index, value);
            public Builder AddProductInfo(ProductInfo value) => FieldAdd(ProductInfoFieldNumber, value);
            /// <summary>
            /// For example, with product a already present, AddRangeProductInfo with b and c leaves
            /// a, b, c and a ProductInfoCount of 3.
            /// </summary>
            public Builder AddRangeProductInfo(IEnumerable<ProductInfo> values) => FieldAddRange(ProductInfoFieldNumber, values);
            /// <summary>
            /// Empties field 7 alone, so the other 21 fields stay as set.
            /// </summary>
            public Builder ClearProductInfo() => FieldClear(ProductInfoFieldNumber);

            public bool HasMonthlyCardInfo => FieldHas(MonthlyCardInfoFieldNumber);
            public MonthlyCardInfo MonthlyCardInfo { get => FieldGet<MonthlyCardInfo>(MonthlyCardInfoFieldNumber); set => FieldSet(MonthlyCardInfoFieldNumber, value); }
            public Builder SetMonthlyCardInfo(MonthlyCardInfo value) => FieldSet(MonthlyCardInfoFieldNumber, value);
            public Builder SetMonthlyCardInfo(MonthlyCardInfo.Builder builderForValue) => FieldSet(MonthlyCardInfoFieldNumber, builderForValue.Build());
            /// <summary>
            /// Clears field 8 only, so LifeLongCard in field 9 is separate and keeps its value.
            /// </summary>
            public Builder ClearMonthlyCardInfo() => FieldClear(MonthlyCardInfoFieldNumber);

            public bool HasLifeLongCard => FieldHas(LifeLongCardFieldNumber);
            public bool LifeLongCard { get => FieldGet<bool>(LifeLongCardFieldNumber); set => FieldSet(LifeLongCardFieldNumber, value); }
            public Builder SetLifeLongCard(bool value) => FieldSet(LifeLongCardFieldNumber, value);
            public Builder ClearLifeLongCard() => FieldClear(LifeLongCardFieldNumber);

            public bool HasSyncPlayerRuneMsg => FieldHas(SyncPlayerRuneMsgFieldNumber);
            public SyncPlayerRuneMsgResponse SyncPlayerRuneMsg { get => FieldGet<SyncPlayerRuneMsgResponse>(SyncPlayerRuneMsgFieldNumber); set => FieldSet(SyncPlayerRuneMsgFieldNumber, value); }
            public Builder SetSyncPlayerRuneMsg(SyncPlayerRuneMsgResponse value) => FieldSet(SyncPlayerRuneMsgFieldNumber, value);
            public Builder SetSyncPlayerRuneMsg(SyncPlayerRuneMsgResponse.Builder builderForValue) => FieldSet(SyncPlayerRuneMsgFieldNumber, builderForValue.Build());
            public Builder ClearSyncPlayerRuneMsg() => FieldClear(SyncPlayerRuneMsgFieldNumber);

            public bool HasTalentInfo => FieldHas(TalentInfoFieldNumber);
            public SyncPlayerTalentInfoResponse TalentInfo { get => FieldGet<SyncPlayerTalentInfoResponse>(TalentInfoFieldNumber); set => FieldSet(TalentInfoFieldNumber, value); }
            public Builder SetTalentInfo(SyncPlayerTalentInfoResponse value) => FieldSet(TalentInfoFieldNumber, value);
            /// <summary>
            /// As with the other overloads, a builder passed here is built immediately, so
            /// SetTalentInfo(b) stores the same message as SetTalentInfo(b.Build()).
            /// </summary>
            public Builder SetTalentInfo(SyncPlayerTalentInfoResponse.Builder builderForValue) => FieldSet(TalentInfoFieldNumber, builderForValue.Build());
            public Builder ClearTalentInfo() => FieldClear(TalentInfoFieldNumber);

            public bool HasThreeStarData => FieldHas(ThreeStarDataFieldNumber);
            public Level3StarData ThreeStarData { get => FieldGet<Level3StarData>(ThreeStarDataFieldNumber); set => FieldSet(ThreeStarDataFieldNumber, value); }
            public Builder SetThreeStarData(Level3StarData value) => FieldSet(ThreeStarDataFieldNumber, value);
            public Builder SetThreeStarData(Level3StarData.Builder builderForValue) => FieldSet(ThreeStarDataFieldNumber, builderForValue.Build());
            public Builder ClearThreeStarData() => FieldClear(ThreeStarDataFieldNumber);

            public bool HasUserMercenaryCount => FieldHas(UserMercenaryCountFieldNumber);
            public int UserMercenaryCount { get => FieldGet<int>(UserMercenaryCountFieldNumber); set => FieldSet(UserMercenaryCountFieldNumber, value); }
            /// <summary>
            /// UserMercenaryCount, LastDemonTowerLayer, CeremonyLastTime and DailyRechargeDiamond
            /// accept any int, negative values included, and no bound is checked on the way in.
            /// </summary>
            public Builder SetUserMercenaryCount(int value) => FieldSet(UserMercenaryCountFieldNumber, value);
            public Builder ClearUserMercenaryCount() => FieldClear(UserMercenaryCountFieldNumber);

            public bool HasLastDemonTowerLayer => FieldHas(LastDemonTowerLayerFieldNumber);
            public int LastDemonTowerLayer { get => FieldGet<int>(LastDemonTowerLayerFieldNumber); set => FieldSet(LastDemonTowerLayerFieldNumber, value); }
            public Builder SetLastDemonTowerLayer(int value) => FieldSet(LastDemonTowerLayerFieldNumber, value);
            public Builder ClearLastDemonTowerLayer() => FieldClear(LastDemonTowerLayerFieldNumber);

            public bool HasCeremonyLastTime => FieldHas(CeremonyLastTimeFieldNumber);
            public int CeremonyLastTime { get => FieldGet<int>(CeremonyLastTimeFieldNumber); set => FieldSet(CeremonyLastTimeFieldNumber, value); }
            public Builder SetCeremonyLastTime(int value) => FieldSet(CeremonyLastTimeFieldNumber, value);
            public Builder ClearCeremonyLastTime() => FieldClear(CeremonyLastTimeFieldNumber);

            public bool HasSyncCeremony => FieldHas(SyncCeremonyFieldNumber);
            public SyncCeremony SyncCeremony { get => FieldGet<SyncCeremony>(SyncCeremonyFieldNumber); set => FieldSet(SyncCeremonyFieldNumber, value); }
            public Builder SetSyncCeremony(SyncCeremony value) => FieldSet(SyncCeremonyFieldNumber, value);
            /// <summary>
            /// SyncCeremony (field 16) and CeremonyLastTime (field 15) are separate fields, so
            /// setting one leaves the other unchanged.
            /// </summary>
            public Builder SetSyncCeremony(SyncCeremony.Builder builderForValue) => FieldSet(SyncCeremonyFieldNumber, builderForValue.Build());
            public Builder ClearSyncCeremony() => FieldClear(SyncCeremonyFieldNumber);

            public bool HasDailyRechargeDiamond => FieldHas(DailyRechargeDiamondFieldNumber);
            public int DailyRechargeDiamond { get => FieldGet<int>(DailyRechargeDiamondFieldNumber); set => FieldSet(DailyRechargeDiamondFieldNumber, value); }
            /// <summary>
            /// DailyRechargeDiamond is an int32, so field 17 cannot carry a total above 2147483647.
            /// </summary>
            public Builder SetDailyRechargeDiamond(int value) => FieldSet(DailyRechargeDiamondFieldNumber, value);
            public Builder ClearDailyRechargeDiamond() => FieldClear(DailyRechargeDiamondFieldNumber);

            public IPopsicleList<int> JunglingEndTimeList => FieldList<int>(JunglingEndTimeFieldNumber);
            public int JunglingEndTimeCount => FieldCount(JunglingEndTimeFieldNumber);
            public int GetJunglingEndTime(int index) => FieldItem<int>(JunglingEndTimeFieldNumber, index);
            /// <summary>
            /// SetJunglingEndTime replaces the value at an existing index, while AddJunglingEndTime
            /// appends. For example, after adding 100 and 200, SetJunglingEndTime(0, 150) leaves
            /// 150, 200.
            /// </summary>
            public Builder SetJunglingEndTime(int index, int value) => FieldSetItem(JunglingEndTimeFieldNumber, index, value);
            public Builder AddJunglingEndTime(int value) => FieldAdd(JunglingEndTimeFieldNumber, value);
            /// <summary>
            /// Appends all the given values in their order, after any values already in field 18.
            /// </summary>
            public Builder AddRangeJunglingEndTime(IEnumerable<int> values) => FieldAddRange(JunglingEndTimeFieldNumber, values);
            public Builder ClearJunglingEndTime() => FieldClear(JunglingEndTimeFieldNumber);

            public bool HasIsFirstPushStr => FieldHas(IsFirstPushStrFieldNumber);
            public string IsFirstPushStr { get => FieldGet<string>(IsFirstPushStrFieldNumber); set => FieldSet(IsFirstPushStrFieldNumber, value); }
            public Builder SetIsFirstPushStr(string value) => FieldSet(IsFirstPushStrFieldNumber, value);
            public Builder ClearIsFirstPushStr() => FieldClear(IsFirstPushStrFieldNumber);

            public bool HasIsOpenChat => FieldHas(IsOpenChatFieldNumber);
            public bool IsOpenChat { get => FieldGet<bool>(IsOpenChatFieldNumber); set => FieldSet(IsOpenChatFieldNumber, value); }
            /// <summary>
            /// IsOpenChat (field 20) and ChatRoomInfo (field 21) are set independently, and nothing
            /// here requires the room info to be present when the flag is set.
            /// </summary>
            public Builder SetIsOpenChat(bool value) => FieldSet(IsOpenChatFieldNumber, value);
            public Builder ClearIsOpenChat() => FieldClear(IsOpenChatFieldNumber);

            public bool HasChatRoomInfo => FieldHas(ChatRoomInfoFieldNumber);
            public GetChatRoomInfoResponse ChatRoomInfo { get => FieldGet<GetChatRoomInfoResponse>(ChatRoomInfoFieldNumber); set => FieldSet(ChatRoomInfoFieldNumber, value); }
            public Builder SetChatRoomInfo(GetChatRoomInfoResponse value) => FieldSet(ChatRoomInfoFieldNumber, value);
            /// <summary>
            /// Builds the given chat room builder and stores the result in field 21, leaving
            /// IsOpenChat in field 20 untouched.
            /// </summary>
            public Builder SetChatRoomInfo(GetChatRoomInfoResponse.Builder builderForValue) => FieldSet(ChatRoomInfoFieldNumber, builderForValue.Build());
            public Builder ClearChatRoomInfo() => FieldClear(ChatRoomInfoFieldNumber);

            public bool HasWishingWellInfo => FieldHas(WishingWellInfoFieldNumber);
            public GetWishingWellInfoResponse WishingWellInfo { get => FieldGet<GetWishingWellInfoResponse>(WishingWellInfoFieldNumber); set => FieldSet(WishingWellInfoFieldNumber, value); }
            public Builder SetWishingWellInfo(GetWishingWellInfoResponse value) => FieldSet(WishingWellInfoFieldNumber, value);
            /// <summary>
            /// Builds the given wishing well builder at call time and stores the result in field
            /// 22, the highest field number in this message.
            /// </summary>
            public Builder SetWishingWellInfo(GetWishingWellInfoResponse.Builder builderForValue) => FieldSet(WishingWellInfoFieldNumber, builderForValue.Build());
            public Builder ClearWishingWellInfo() => FieldClear(WishingWellInfoFieldNumber);
        }
    }
}
