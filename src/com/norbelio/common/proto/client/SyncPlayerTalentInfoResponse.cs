/*
 * Wraps one nested PlayerTalentInfo message as field 1. The message reports presence and returns
 * the value. The builder can set it from a finished message or from a PlayerTalentInfo.Builder,
 * and it can clear it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncPlayerTalentInfoResponse : GeneratedMessageLite<SyncPlayerTalentInfoResponse, SyncPlayerTalentInfoResponse.Builder>
    {
        public const int TalentInfoFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerTalentInfo>(TalentInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasTalentInfo => FieldHas(TalentInfoFieldNumber);
        public PlayerTalentInfo TalentInfo => FieldGet<PlayerTalentInfo>(TalentInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncPlayerTalentInfoResponse, Builder>
        {
            public bool HasTalentInfo => FieldHas(TalentInfoFieldNumber);
            public PlayerTalentInfo TalentInfo { get => FieldGet<PlayerTalentInfo>(TalentInfoFieldNumber); set => FieldSet(TalentInfoFieldNumber, value); }
            public Builder SetTalentInfo(PlayerTalentInfo value) => FieldSet(TalentInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the passed builder before storing, so the field receives a
            /// PlayerTalentInfo message, just as it does with the other overload.
            /// </summary>
            public Builder SetTalentInfo(PlayerTalentInfo.Builder builderForValue) => FieldSet(TalentInfoFieldNumber, builderForValue.Build());
            public Builder ClearTalentInfo() => FieldClear(TalentInfoFieldNumber);
        }
    }
}
