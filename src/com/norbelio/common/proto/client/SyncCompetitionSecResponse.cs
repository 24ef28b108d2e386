/*
 * Defines a message with one optional integer, LastSec, at field number 1. It is read through the
 * message and written through the nested Builder's property or its chainable SetLastSec.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncCompetitionSecResponse : GeneratedMessageLite<SyncCompetitionSecResponse, SyncCompetitionSecResponse.Builder>
    {
        public const int LastSecFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LastSecFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLastSec => FieldHas(LastSecFieldNumber);
        public int LastSec => FieldGet<int>(LastSecFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncCompetitionSecResponse, Builder>
        {
            public bool HasLastSec => FieldHas(LastSecFieldNumber);
            public int LastSec { get => FieldGet<int>(LastSecFieldNumber); set => FieldSet(LastSecFieldNumber, value); }
            public Builder SetLastSec(int value) => FieldSet(LastSecFieldNumber, value);
            /// <summary>
            /// Goes through FieldClear rather than FieldSet, so it removes the field instead of
            /// writing a chosen number such as 0.
            /// </summary>
            public Builder ClearLastSec() => FieldClear(LastSecFieldNumber);
        }
    }
}
