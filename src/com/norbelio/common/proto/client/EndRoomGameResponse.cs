/*
 * Defines a response message with a single boolean level-clear field under tag 1, plus a Builder
 * that can set or clear it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EndRoomGameResponse : GeneratedMessageLite<EndRoomGameResponse, EndRoomGameResponse.Builder>
    {
        /// <summary>
        /// LevelClear uses tag 1 here but tag 3 in the request; tags are scoped to each message and
        /// need not match.
        /// </summary>
        public const int LevelClearFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(LevelClearFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EndRoomGameResponse, Builder>
        {
            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
            public bool LevelClear { get => FieldGet<bool>(LevelClearFieldNumber); set => FieldSet(LevelClearFieldNumber, value); }
            public Builder SetLevelClear(bool value) => FieldSet(LevelClearFieldNumber, value);
            public Builder ClearLevelClear() => FieldClear(LevelClearFieldNumber);
        }
    }
}
