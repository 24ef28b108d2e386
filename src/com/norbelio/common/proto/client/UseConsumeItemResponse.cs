/*
 * Reports the outcome of using a consume item: an Int32 Result code, a repeated list of
 * OwnedCardInfo entries, and optional StuffInfo, SyncHeart, SyncSkillPoint, CompetitionedNum and
 * VipInfo values. The static table fixes seven fields, numbered 1 to 7, and one of them is
 * repeated. The message reads them by number, and the Builder writes them. For each message-typed
 * field the Builder accepts either a built message or that type's own Builder, which it builds
 * first. A receiver checks the Has properties to see which parts the sender filled in.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class UseConsumeItemResponse : GeneratedMessageLite<UseConsumeItemResponse, UseConsumeItemResponse.Builder>
    {
        /// <summary>
        /// Result is an Int32 code, not a bool as in the icon response, so it can carry more than
        /// two outcomes.
        /// </summary>
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// Despite the singular name, field 2 is repeated and holds any number of OwnedCardInfo
        /// entries.
        /// </summary>
        public const int OwnedCardInfoFieldNumber = 2;
        /// <summary>
        /// OwnedStuffInfo is a single StuffInfo here, whereas the wishing-well response carries
        /// StuffInfo as a repeated list.
        /// </summary>
        public const int OwnedStuffInfoFieldNumber = 3;
        public const int SyncHeartFieldNumber = 4;
        public const int SyncSkillPointFieldNumber = 5;
        public const int CompetitionedNumFieldNumber = 6;
        public const int VipInfoFieldNumber = 7;

        /// <summary>
        /// The order in this table follows the field constants. Each entry pairs a number with its
        /// wire type, and field 2 is the only one marked Repeated.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ResultFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber),
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.Message<SyncSkillPoint>(SyncSkillPointFieldNumber),
            ProtoField.Int32(CompetitionedNumFieldNumber),
            ProtoField.Message<VipInfo>(VipInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasResult => FieldHas(ResultFieldNumber);
        public int Result => FieldGet<int>(ResultFieldNumber);
        /// <summary>
        /// The repeated field has no Has property; an OwnedCardInfoCount of zero means the sender
        /// added no entries.
        /// </summary>
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        /// <summary>
        /// Each optional message field pairs a Has check with its getter, so read Has first rather
        /// than relying on what the getter yields for an unset field.
        /// </summary>
        public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
        public StuffInfo OwnedStuffInfo => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber);
        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
        public SyncSkillPoint SyncSkillPoint => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber);
        /// <summary>
        /// CompetitionedNum is the only plain Int32 field besides Result.
        /// </summary>
        public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
        public int CompetitionedNum => FieldGet<int>(CompetitionedNumFieldNumber);
        public bool HasVipInfo => FieldHas(VipInfoFieldNumber);
        public VipInfo VipInfo => FieldGet<VipInfo>(VipInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UseConsumeItemResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public int Result { get => FieldGet<int>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(int value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            /// <summary>
            /// The Builder-side list operations all act on field 2: add one, add a range, replace
            /// at an index, or clear the whole list.
            /// </summary>
            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
            public StuffInfo OwnedStuffInfo { get => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber); set => FieldSet(OwnedStuffInfoFieldNumber, value); }
            public Builder SetOwnedStuffInfo(StuffInfo value) => FieldSet(OwnedStuffInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the supplied builder and stores the resulting message,
            /// so a caller may pass a StuffInfo.Builder without building it first.
            /// </summary>
            public Builder SetOwnedStuffInfo(StuffInfo.Builder builderForValue) => FieldSet(OwnedStuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);

            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
            public SyncSkillPoint SyncSkillPoint { get => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber); set => FieldSet(SyncSkillPointFieldNumber, value); }
            public Builder SetSyncSkillPoint(SyncSkillPoint value) => FieldSet(SyncSkillPointFieldNumber, value);
            /// <summary>
            /// The builder overloads for SyncHeart, SyncSkillPoint and VipInfo follow the same
            /// pattern and build before storing.
            /// </summary>
            public Builder SetSyncSkillPoint(SyncSkillPoint.Builder builderForValue) => FieldSet(SyncSkillPointFieldNumber, builderForValue.Build());
            public Builder ClearSyncSkillPoint() => FieldClear(SyncSkillPointFieldNumber);

            public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
            public int CompetitionedNum { get => FieldGet<int>(CompetitionedNumFieldNumber); set => FieldSet(CompetitionedNumFieldNumber, value); }
            public Builder SetCompetitionedNum(int value) => FieldSet(CompetitionedNumFieldNumber, value);
            /// <summary>
            /// Each Clear method unsets only its own field number and returns the Builder for
            /// chaining.
            /// </summary>
            public Builder ClearCompetitionedNum() => FieldClear(CompetitionedNumFieldNumber);

            public bool HasVipInfo => FieldHas(VipInfoFieldNumber);
            public VipInfo VipInfo { get => FieldGet<VipInfo>(VipInfoFieldNumber); set => FieldSet(VipInfoFieldNumber, value); }
            public Builder SetVipInfo(VipInfo value) => FieldSet(VipInfoFieldNumber, value);
            public Builder SetVipInfo(VipInfo.Builder builderForValue) => FieldSet(VipInfoFieldNumber, builderForValue.Build());
            /// <summary>
            /// Clearing VipInfo removes field 7 alone, and every other field keeps its value.
            /// </summary>
            public Builder ClearVipInfo() => FieldClear(VipInfoFieldNumber);
        }
    }
}
