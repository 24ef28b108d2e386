/*
 * Wraps one nested SyncHeart message as field 1 of a protobuf lite message. The message exposes a
 * Has check and a getter. The builder can set the nested value from a finished SyncHeart or from a
 * SyncHeart.Builder, and it can clear the value.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncHeartResponse : GeneratedMessageLite<SyncHeartResponse, SyncHeartResponse.Builder>
    {
        public const int SyncHeartFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncHeartResponse, Builder>
        {
            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder at this point and passes the result to the same
            /// FieldSet as the other overload, so the field holds the built message, not the
            /// builder.
            /// </summary>
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);
        }
    }
}
