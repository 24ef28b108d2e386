/*
 * Holds one message with a list of OwnedCardInfo entries in field 1, a CommonRewardRes in field 2
 * and a SyncDemonTowerResponse in field 3. It is laid out like the end response, except that field
 * 2 carries a reward message instead of player data. Every accessor on the message and on its
 * Builder resolves its field through a number constant and the shared static table.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerSkipLayerResponse : GeneratedMessageLite<DemonTowerSkipLayerResponse, DemonTowerSkipLayerResponse.Builder>
    {
        /// <summary>
        /// Must stay equal to the numbers given to ProtoField below, because both ends of the
        /// connection decode fields by these tags.
        /// </summary>
        public const int OwnedCardInfoFieldNumber = 1;
        public const int RewardsFieldNumber = 2;
        public const int ResFieldNumber = 3;

        /// <summary>
        /// Shared across all instances; only field 1 is Repeated, and the other two hold at most
        /// one message each.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<CommonRewardRes>(RewardsFieldNumber),
            ProtoField.Message<SyncDemonTowerResponse>(ResFieldNumber));

        protected override FieldTable Fields => s_fields;

        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        /// <summary>
        /// Test HasRewards before reading Rewards, so that a response without field 2 is handled on
        /// purpose.
        /// </summary>
        public bool HasRewards => FieldHas(RewardsFieldNumber);
        public CommonRewardRes Rewards => FieldGet<CommonRewardRes>(RewardsFieldNumber);
        public bool HasRes => FieldHas(ResFieldNumber);
        public SyncDemonTowerResponse Res => FieldGet<SyncDemonTowerResponse>(ResFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DemonTowerSkipLayerResponse, Builder>
        {
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            /// <summary>
            /// Overwrites an existing slot by index, while AddOwnedCardInfo appends and
            /// AddRangeOwnedCardInfo appends each value in enumeration order.
            /// </summary>
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasRewards => FieldHas(RewardsFieldNumber);
            public CommonRewardRes Rewards { get => FieldGet<CommonRewardRes>(RewardsFieldNumber); set => FieldSet(RewardsFieldNumber, value); }
            public Builder SetRewards(CommonRewardRes value) => FieldSet(RewardsFieldNumber, value);
            /// <summary>
            /// Build is called on the argument immediately, so the builder must be filled in before
            /// this call; a null builder throws NullReferenceException.
            /// </summary>
            public Builder SetRewards(CommonRewardRes.Builder builderForValue) => FieldSet(RewardsFieldNumber, builderForValue.Build());
            public Builder ClearRewards() => FieldClear(RewardsFieldNumber);

            public bool HasRes => FieldHas(ResFieldNumber);
            public SyncDemonTowerResponse Res { get => FieldGet<SyncDemonTowerResponse>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(SyncDemonTowerResponse value) => FieldSet(ResFieldNumber, value);
            /// <summary>
            /// Same pattern as SetRewards; the Builder returned from every Set and Clear allows
            /// chaining such as SetRewards(r).SetRes(s).
            /// </summary>
            public Builder SetRes(SyncDemonTowerResponse.Builder builderForValue) => FieldSet(ResFieldNumber, builderForValue.Build());
            public Builder ClearRes() => FieldClear(ResFieldNumber);
        }
    }
}
