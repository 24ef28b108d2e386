/*
 * Defines a request message with two optional 32-bit ids, Id at field 1 and ActivityItemId at
 * field 2, and a builder to set them. Both are plain int fields, so the table and every accessor
 * use int. Access goes through base-class helpers keyed by the field number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetOperActivityRewardsRequest : GeneratedMessageLite<GetOperActivityRewardsRequest, GetOperActivityRewardsRequest.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int ActivityItemIdFieldNumber = 2;

        /// <summary>
        /// Both fields share one type, so mixing up IdFieldNumber and ActivityItemIdFieldNumber
        /// would still compile but would read or write the wrong field.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(ActivityItemIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasActivityItemId => FieldHas(ActivityItemIdFieldNumber);
        public int ActivityItemId => FieldGet<int>(ActivityItemIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetOperActivityRewardsRequest, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            /// <summary>
            /// This code makes no range check, so negative ids and 0 pass to FieldSet as given.
            /// </summary>
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasActivityItemId => FieldHas(ActivityItemIdFieldNumber);
            public int ActivityItemId { get => FieldGet<int>(ActivityItemIdFieldNumber); set => FieldSet(ActivityItemIdFieldNumber, value); }
            public Builder SetActivityItemId(int value) => FieldSet(ActivityItemIdFieldNumber, value);
            public Builder ClearActivityItemId() => FieldClear(ActivityItemIdFieldNumber);
        }
    }
}
