/*
 * Defines a lite message that describes one award: a CommonAwardType kind in field 1 and an item
 * id and count in fields 2 and 3. All three fields are optional and independent, and nothing here
 * requires the id or count for any particular award kind.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CommonItem : GeneratedMessageLite<CommonItem, CommonItem.Builder>
    {
        public const int AwardTypeFieldNumber = 1;
        public const int StuffItemIdFieldNumber = 2;
        public const int StuffItemCountFieldNumber = 3;

        /// <summary>
        /// The enum field holds the numeric value, and CommonAwardType gives several names to one
        /// number. For example, CAT_GOLD, Gold and COIN are all 2, so a value set under one name
        /// compares equal to the others.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<CommonAwardType>(AwardTypeFieldNumber),
            ProtoField.Int32(StuffItemIdFieldNumber),
            ProtoField.Int32(StuffItemCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasAwardType => FieldHas(AwardTypeFieldNumber);
        /// <summary>
        /// Compare AwardType against enum values rather than names. ToString on an aliased value
        /// such as 2 may return any of the names that share it.
        /// </summary>
        public CommonAwardType AwardType => FieldGet<CommonAwardType>(AwardTypeFieldNumber);
        public bool HasStuffItemId => FieldHas(StuffItemIdFieldNumber);
        public int StuffItemId => FieldGet<int>(StuffItemIdFieldNumber);
        public bool HasStuffItemCount => FieldHas(StuffItemCountFieldNumber);
        public int StuffItemCount => FieldGet<int>(StuffItemCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CommonItem, Builder>
        {
            public bool HasAwardType => FieldHas(AwardTypeFieldNumber);
            public CommonAwardType AwardType { get => FieldGet<CommonAwardType>(AwardTypeFieldNumber); set => FieldSet(AwardTypeFieldNumber, value); }
            public Builder SetAwardType(CommonAwardType value) => FieldSet(AwardTypeFieldNumber, value);
            public Builder ClearAwardType() => FieldClear(AwardTypeFieldNumber);

            public bool HasStuffItemId => FieldHas(StuffItemIdFieldNumber);
            public int StuffItemId { get => FieldGet<int>(StuffItemIdFieldNumber); set => FieldSet(StuffItemIdFieldNumber, value); }
            public Builder SetStuffItemId(int value) => FieldSet(StuffItemIdFieldNumber, value);
            public Builder ClearStuffItemId() => FieldClear(StuffItemIdFieldNumber);

            public bool HasStuffItemCount => FieldHas(StuffItemCountFieldNumber);
            public int StuffItemCount { get => FieldGet<int>(StuffItemCountFieldNumber); set => FieldSet(StuffItemCountFieldNumber, value); }
            public Builder SetStuffItemCount(int value) => FieldSet(StuffItemCountFieldNumber, value);
            public Builder ClearStuffItemCount() => FieldClear(StuffItemCountFieldNumber);
        }
    }
}
