/*
 * Carries a 64-bit UserId, a 32-bit LevelId and a 32-bit BecomeId at numbers 1 to 3. Each is read
 * through a Has check and a getter. Each is written through the Builder's property, setter or
 * clearer.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CreateRoomRequest : GeneratedMessageLite<CreateRoomRequest, CreateRoomRequest.Builder>
    {
        public const int UserIdFieldNumber = 1;
        public const int LevelIdFieldNumber = 2;
        public const int BecomeIdFieldNumber = 3;

        /// <summary>
        /// UserId is Int64 while the other two fields are Int32. Ids above 2147483647 therefore fit
        /// in UserId but would overflow the int fields. All three share varint encoding, so UserId
        /// 1 and LevelId 2 encode as 0x08 0x01 0x10 0x02.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Int32(BecomeIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
        public int BecomeId => FieldGet<int>(BecomeIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CreateRoomRequest, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            /// <summary>
            /// The property and SetUserId take a long. Passing an int widens implicitly, but
            /// putting a long into LevelId needs an explicit cast.
            /// </summary>
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

            public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
            public int BecomeId { get => FieldGet<int>(BecomeIdFieldNumber); set => FieldSet(BecomeIdFieldNumber, value); }
            public Builder SetBecomeId(int value) => FieldSet(BecomeIdFieldNumber, value);
            public Builder ClearBecomeId() => FieldClear(BecomeIdFieldNumber);
        }
    }
}
