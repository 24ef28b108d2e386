using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerBoxRewardResponse : GeneratedMessageLite<DemonTowerBoxRewardResponse, DemonTowerBoxRewardResponse.Builder>
    {
        public const int ResFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncDemonTowerResponse>(ResFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRes => FieldHas(ResFieldNumber);
        public SyncDemonTowerResponse Res => FieldGet<SyncDemonTowerResponse>(ResFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DemonTowerBoxRewardResponse, Builder>
        {
            public bool HasRes => FieldHas(ResFieldNumber);
            public SyncDemonTowerResponse Res { get => FieldGet<SyncDemonTowerResponse>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(SyncDemonTowerResponse value) => FieldSet(ResFieldNumber, value);
            public Builder SetRes(SyncDemonTowerResponse.Builder builderForValue) => FieldSet(ResFieldNumber, builderForValue.Build());
            public Builder ClearRes() => FieldClear(ResFieldNumber);
        }
    }
}
