/*
 * Request message made only of six optional 32-bit integer fields numbered 1 to 6: OwnerCardId,
 * SlotQuality, SlotSeq, ItemId, ActorId and SlotSequence. It uses the same names as
 * RuneLevelUpRequest without the CommonItem list, but its numbering differs from field 4 on. The
 * message class exposes Has checks and getters, and the nested Builder adds setters and clears.
 * All of them resolve fields through the static s_fields table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RunePutActorRequest : GeneratedMessageLite<RunePutActorRequest, RunePutActorRequest.Builder>
    {
        /// <summary>
        /// Numbers 4 to 6 differ from the same-named fields of RuneLevelUpRequest, where 4 is the
        /// item list. For example, ItemId is 4 here but 5 there, so copying values between the two
        /// messages by field number would pair them with the wrong fields.
        /// </summary>
        public const int OwnerCardIdFieldNumber = 1;
        public const int SlotQualityFieldNumber = 2;
        public const int SlotSeqFieldNumber = 3;
        public const int ItemIdFieldNumber = 4;
        public const int ActorIdFieldNumber = 5;
        public const int SlotSequenceFieldNumber = 6;

        /// <summary>
        /// Every entry is a plain Int32 and none is Repeated, so each field has exactly one Has
        /// check and one getter on the message.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnerCardIdFieldNumber),
            ProtoField.Int32(SlotQualityFieldNumber),
            ProtoField.Int32(SlotSeqFieldNumber),
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Int32(SlotSequenceFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnerCardId => FieldHas(OwnerCardIdFieldNumber);
        public int OwnerCardId => FieldGet<int>(OwnerCardIdFieldNumber);
        public bool HasSlotQuality => FieldHas(SlotQualityFieldNumber);
        public int SlotQuality => FieldGet<int>(SlotQualityFieldNumber);
        /// <summary>
        /// SlotSeq (3) and SlotSequence (6) are separate fields; a reader needs to check each one's
        /// Has flag on its own.
        /// </summary>
        public bool HasSlotSeq => FieldHas(SlotSeqFieldNumber);
        public int SlotSeq => FieldGet<int>(SlotSeqFieldNumber);
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        public bool HasSlotSequence => FieldHas(SlotSequenceFieldNumber);
        public int SlotSequence => FieldGet<int>(SlotSequenceFieldNumber);

        /// <summary>
        /// For each field the builder offers a Has check, a read/write property, a chainable SetX
        /// returning Builder and a ClearX. The property setter and SetX both go through FieldSet.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<RunePutActorRequest, Builder>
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
            /// ItemId is field 4 in this message, while the same name is field 5 in
            /// RuneLevelUpRequest.
            /// </summary>
            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            /// <summary>
            /// Field 6 is independent of SlotSeq at field 3; clearing one leaves the other's value
            /// and Has flag unchanged.
            /// </summary>
            public bool HasSlotSequence => FieldHas(SlotSequenceFieldNumber);
            public int SlotSequence { get => FieldGet<int>(SlotSequenceFieldNumber); set => FieldSet(SlotSequenceFieldNumber, value); }
            public Builder SetSlotSequence(int value) => FieldSet(SlotSequenceFieldNumber, value);
            public Builder ClearSlotSequence() => FieldClear(SlotSequenceFieldNumber);
        }
    }
}
