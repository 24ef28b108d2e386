/*
 * Message of three int32 fields, OwnerCardId, SlotQuality and SlotSeq, plus one nested
 * RuneStuffInfo message, numbered 1 to 4. It is the element type of the repeated list in
 * SyncPlayerRuneMsgResponse. Each field has a Has check and a getter on the message, and a
 * property, Set and Clear on the builder. The nested field can also be set from a
 * RuneStuffInfo.Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncPlayerRuneMsg : GeneratedMessageLite<SyncPlayerRuneMsg, SyncPlayerRuneMsg.Builder>
    {
        /// <summary>
        /// Numbers 1 to 3 are registered as Int32 and number 4 as a message in the table below.
        /// Changing a field's kind there means changing its accessor types here as well.
        /// </summary>
        public const int OwnerCardIdFieldNumber = 1;
        public const int SlotQualityFieldNumber = 2;
        public const int SlotSeqFieldNumber = 3;
        public const int RuneStuffInfoFieldNumber = 4;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnerCardIdFieldNumber),
            ProtoField.Int32(SlotQualityFieldNumber),
            ProtoField.Int32(SlotSeqFieldNumber),
            ProtoField.Message<RuneStuffInfo>(RuneStuffInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnerCardId => FieldHas(OwnerCardIdFieldNumber);
        public int OwnerCardId => FieldGet<int>(OwnerCardIdFieldNumber);
        public bool HasSlotQuality => FieldHas(SlotQualityFieldNumber);
        public int SlotQuality => FieldGet<int>(SlotQualityFieldNumber);
        public bool HasSlotSeq => FieldHas(SlotSeqFieldNumber);
        public int SlotSeq => FieldGet<int>(SlotSeqFieldNumber);
        /// <summary>
        /// RuneStuffInfo is a nested message, so HasRuneStuffInfo is the way to tell whether one
        /// was set.
        /// </summary>
        public bool HasRuneStuffInfo => FieldHas(RuneStuffInfoFieldNumber);
        public RuneStuffInfo RuneStuffInfo => FieldGet<RuneStuffInfo>(RuneStuffInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncPlayerRuneMsg, Builder>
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

            public bool HasRuneStuffInfo => FieldHas(RuneStuffInfoFieldNumber);
            public RuneStuffInfo RuneStuffInfo { get => FieldGet<RuneStuffInfo>(RuneStuffInfoFieldNumber); set => FieldSet(RuneStuffInfoFieldNumber, value); }
            public Builder SetRuneStuffInfo(RuneStuffInfo value) => FieldSet(RuneStuffInfoFieldNumber, value);
            /// <summary>
            /// Builds the nested builder at this point and stores the result, so the field holds a
            /// RuneStuffInfo rather than a live builder.
            /// </summary>
            public Builder SetRuneStuffInfo(RuneStuffInfo.Builder builderForValue) => FieldSet(RuneStuffInfoFieldNumber, builderForValue.Build());
            /// <summary>
            /// Removes only the nested message and leaves the three int fields as they are.
            /// </summary>
            public Builder ClearRuneStuffInfo() => FieldClear(RuneStuffInfoFieldNumber);
        }
    }
}
