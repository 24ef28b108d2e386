/*
 * Carries one optional 32-bit DailyCurrentCount under field number 1. It is read from the message
 * with a presence check and written or cleared through the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncBuyGold : GeneratedMessageLite<SyncBuyGold, SyncBuyGold.Builder>
    {
        public const int DailyCurrentCountFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(DailyCurrentCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
        /// <summary>
        /// Stored as a signed Int32, so the count must fit in that range when it is set.
        /// </summary>
        public int DailyCurrentCount => FieldGet<int>(DailyCurrentCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncBuyGold, Builder>
        {
            public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
            public int DailyCurrentCount { get => FieldGet<int>(DailyCurrentCountFieldNumber); set => FieldSet(DailyCurrentCountFieldNumber, value); }
            public Builder SetDailyCurrentCount(int value) => FieldSet(DailyCurrentCountFieldNumber, value);
            public Builder ClearDailyCurrentCount() => FieldClear(DailyCurrentCountFieldNumber);
        }
    }
}
