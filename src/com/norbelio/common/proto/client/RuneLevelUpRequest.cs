/*
 * Request message with six optional 32-bit integer fields and one repeated list of CommonItem
 * messages, the list sitting at field 4 between the integer fields. The message class exposes
 * presence checks and getters, and the nested Builder adds setters, clears and list edits. Every
 * accessor reaches its field by passing a field-number constant to a base helper backed by the
 * static s_fields table. The numbers run 1 to 7 without gaps, and SlotSeq (3) and SlotSequence (7)
 * are two independent fields.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RuneLevelUpRequest : GeneratedMessageLite<RuneLevelUpRequest, RuneLevelUpRequest.Builder>
    {
        /// <summary>
        /// Field numbers are wire tags: the decoder pairs values with fields by these numbers, so
        /// none can be changed or reused without breaking compatibility with data encoded under the
        /// current numbers.
        /// </summary>
        public const int OwnerCardIdFieldNumber = 1;
        public const int SlotQualityFieldNumber = 2;
        public const int SlotSeqFieldNumber = 3;
        public const int ItemInfosFieldNumber = 4;
        public const int ItemIdFieldNumber = 5;
        public const int ActorIdFieldNumber = 6;
        public const int SlotSequenceFieldNumber = 7;

        /// <summary>
        /// Entries are listed in field-number order. Only field 4 is marked Repeated, so it alone
        /// gets list, count and indexed accessors instead of a Has check and a single getter.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnerCardIdFieldNumber),
            ProtoField.Int32(SlotQualityFieldNumber),
            ProtoField.Int32(SlotSeqFieldNumber),
            ProtoField.Message<CommonItem>(ItemInfosFieldNumber).Repeated,
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Int32(SlotSequenceFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnerCardId => FieldHas(OwnerCardIdFieldNumber);
        public int OwnerCardId => FieldGet<int>(OwnerCardIdFieldNumber);
        public bool HasSlotQuality => FieldHas(SlotQualityFieldNumber);
        public int SlotQuality => FieldGet<int>(SlotQualityFieldNumber);
        /// <summary>
        /// SlotSeq and the later SlotSequence use different numbers, 3 and 7, and are separate
        /// table entries. The accessors of one do not touch the other, so a reader checks
        /// HasSlotSeq and HasSlotSequence separately.
        /// </summary>
        public bool HasSlotSeq => FieldHas(SlotSeqFieldNumber);
        public int SlotSeq => FieldGet<int>(SlotSeqFieldNumber);
        /// <summary>
        /// Repeated CommonItem list at field 4. With no Has accessor, ItemInfosCount is how a
        /// reader sees whether any items were sent.
        /// </summary>
        public IList<CommonItem> ItemInfosList => FieldList<CommonItem>(ItemInfosFieldNumber);
        public int ItemInfosCount => FieldCount(ItemInfosFieldNumber);
        public CommonItem GetItemInfos(int index) => FieldItem<CommonItem>(ItemInfosFieldNumber, index);
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        public bool HasSlotSequence => FieldHas(SlotSequenceFieldNumber);
        public int SlotSequence => FieldGet<int>(SlotSequenceFieldNumber);

        /// <summary>
        /// Each scalar follows the same four-member pattern: a Has check, a read/write property, a
        /// chainable SetX returning Builder, and a ClearX. The property setter and SetX both go
        /// through FieldSet.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<RuneLevelUpRequest, Builder>
        {
            public bool HasOwnerCardId => FieldHas(OwnerCardIdFieldNumber);
            public int OwnerCardId { get => FieldGet<int>(OwnerCardIdFieldNumber); set => FieldSet(OwnerCardIdFieldNumber, value); }
            public Builder SetOwnerCardId(int value) => FieldSet(OwnerCardIdFieldNumber, value);
            public Builder ClearOwnerCardId() => FieldClear(OwnerCardIdFieldNumber);

            public bool HasSlotQuality => FieldHas(SlotQualityFieldNumber);
            public int SlotQuality { get => FieldGet<int>(SlotQualityFieldNumber); set => FieldSet(SlotQualityFieldNumber, value); }
            public Builder SetSlotQuality(int value) => FieldSet(SlotQualityFieldNumber, value);
            public Builder ClearSlotQuality() => FieldClear(SlotQualityFieldNumber);

            public bool HasSlotSeq => FieldHas(SlotSeqFieldNumber);
            public int SlotSeq { get => FieldGet<int>(SlotSeqFieldNumber); set => FieldSet(SlotSeqFieldNumber, value); }
            public Builder SetSlotSeq(int value) => FieldSet(SlotSeqFieldNumber, value);
            public Builder ClearSlotSeq() => FieldClear(SlotSeqFieldNumber);

            /// <summary>
            /// Builder view of the item list. SetItemInfos overwrites an existing position,
            /// AddItemInfos and AddRangeItemInfos append, and ClearItemInfos clears all of field 4.
            /// </summary>
            public IPopsicleList<CommonItem> ItemInfosList => FieldList<CommonItem>(ItemInfosFieldNumber);
            public int ItemInfosCount => FieldCount(ItemInfosFieldNumber);
            public CommonItem GetItemInfos(int index) => FieldItem<CommonItem>(ItemInfosFieldNumber, index);
            public Builder SetItemInfos(int index, CommonItem value) => FieldSetItem(ItemInfosFieldNumber, index, value);
            public Builder AddItemInfos(CommonItem value) => FieldAdd(ItemInfosFieldNumber, value);
            public Builder AddRangeItemInfos(IEnumerable<CommonItem> values) => FieldAddRange(ItemInfosFieldNumber, values);
            public Builder ClearItemInfos() => FieldClear(ItemInfosFieldNumber);

            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            /// <summary>
            /// Field 7, kept apart from SlotSeq at field 3; setting or clearing one leaves the
            /// other as it was.
            /// </summary>
            public bool HasSlotSequence => FieldHas(SlotSequenceFieldNumber);
            public int SlotSequence { get => FieldGet<int>(SlotSequenceFieldNumber); set => FieldSet(SlotSequenceFieldNumber, value); }
            public Builder SetSlotSequence(int value) => FieldSet(SlotSequenceFieldNumber, value);
            public Builder ClearSlotSequence() => FieldClear(SlotSequenceFieldNumber);
        }
    }
}
