/*
 * Response message returning a MercenaryInfo in field 1 and a PlayerInfo in field 2. Both are
 * optional nested messages described in a static table shared by all instances and reached by
 * field number from the message and its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EmployMercenaryResponse : GeneratedMessageLite<EmployMercenaryResponse, EmployMercenaryResponse.Builder>
    {
        /// <summary>
        /// Must stay equal to the numbers passed to ProtoField below.
        /// </summary>
        public const int InfoFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<MercenaryInfo>(InfoFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Check HasInfo and HasPlayerInfo before use, because either field may be missing from a
        /// response.
        /// </summary>
        public bool HasInfo => FieldHas(InfoFieldNumber);
        public MercenaryInfo Info => FieldGet<MercenaryInfo>(InfoFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EmployMercenaryResponse, Builder>
        {
            public bool HasInfo => FieldHas(InfoFieldNumber);
            public MercenaryInfo Info { get => FieldGet<MercenaryInfo>(InfoFieldNumber); set => FieldSet(InfoFieldNumber, value); }
            public Builder SetInfo(MercenaryInfo value) => FieldSet(InfoFieldNumber, value);
            /// <summary>
            /// Build runs on the argument at call time; passing null throws NullReferenceException
            /// before the field changes.
            /// </summary>
            public Builder SetInfo(MercenaryInfo.Builder builderForValue) => FieldSet(InfoFieldNumber, builderForValue.Build());
            public Builder ClearInfo() => FieldClear(InfoFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Same as SetInfo but for field 2; both overloads return the Builder for chaining.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
