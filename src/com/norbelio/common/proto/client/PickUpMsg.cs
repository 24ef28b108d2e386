/*
 * Holds one optional nested SyncPoint message at protobuf tag 1, listed in a static field table
 * that the base class reads through Fields. Instances only read the field, while the nested
 * Builder tests, sets and clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PickUpMsg : GeneratedMessageLite<PickUpMsg, PickUpMsg.Builder>
    {
        public const int SyncPointFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncPoint>(SyncPointFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSyncPoint => FieldHas(SyncPointFieldNumber);
        public SyncPoint SyncPoint => FieldGet<SyncPoint>(SyncPointFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PickUpMsg, Builder>
        {
            public bool HasSyncPoint => FieldHas(SyncPointFieldNumber);
            public SyncPoint SyncPoint { get => FieldGet<SyncPoint>(SyncPointFieldNumber); set => FieldSet(SyncPointFieldNumber, value); }
            public Builder SetSyncPoint(SyncPoint value) => FieldSet(SyncPointFieldNumber, value);
            /// <summary>
            /// Calls Build on the passed builder at once and stores the resulting SyncPoint; a null
            /// builderForValue throws NullReferenceException before FieldSet runs.
            /// </summary>
            public Builder SetSyncPoint(SyncPoint.Builder builderForValue) => FieldSet(SyncPointFieldNumber, builderForValue.Build());
            public Builder ClearSyncPoint() => FieldClear(SyncPointFieldNumber);
        }
    }
}
