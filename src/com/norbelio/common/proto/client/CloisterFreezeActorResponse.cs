/*
 * Returns a CloisterErrorEnum Result under number 1 and an int32 ResetTime under number 2. Each
 * has a Has flag and a getter on the message, and a property, a chained setter and a Clear on the
 * nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterFreezeActorResponse : GeneratedMessageLite<CloisterFreezeActorResponse, CloisterFreezeActorResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int ResetTimeFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<CloisterErrorEnum>(ResultFieldNumber),
            ProtoField.Int32(ResetTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Result may be compared with either spelling of a code; for example, CLOISTER_SUCCESS and
        /// cloister_no_error are both 0.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public CloisterErrorEnum Result => FieldGet<CloisterErrorEnum>(ResultFieldNumber);
        /// <summary>
        /// ResetTime is also the name of field 5 in CloisterItemMessage, with the same int32 type
        /// but a different number.
        /// </summary>
        public bool HasResetTime => FieldHas(ResetTimeFieldNumber);
        public int ResetTime => FieldGet<int>(ResetTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterFreezeActorResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public CloisterErrorEnum Result { get => FieldGet<CloisterErrorEnum>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(CloisterErrorEnum value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasResetTime => FieldHas(ResetTimeFieldNumber);
            public int ResetTime { get => FieldGet<int>(ResetTimeFieldNumber); set => FieldSet(ResetTimeFieldNumber, value); }
            public Builder SetResetTime(int value) => FieldSet(ResetTimeFieldNumber, value);
            public Builder ClearResetTime() => FieldClear(ResetTimeFieldNumber);
        }
    }
}
