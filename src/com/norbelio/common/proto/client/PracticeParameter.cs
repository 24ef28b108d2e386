/*
 * Holds four parallel groups of settings, Physic, Magic, Gold and Exp, as one protobuf message of
 * twelve fields. Each group has a bool open flag, an int count and an int maximum count. The
 * message exposes a read-only Has check and getter per field. The nested Builder adds a settable
 * property, a chaining setter and a clear method for each field. Every accessor resolves through
 * the shared field table by field number, so the constants below tie both classes to that table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PracticeParameter : GeneratedMessageLite<PracticeParameter, PracticeParameter.Builder>
    {
        /// <summary>
        /// Numbers follow a stride of three per group. For the group at zero-based position k, the
        /// open flag is 3k+1, the count 3k+2 and the maximum 3k+3, so Gold at position 2 gets 7, 8
        /// and 9. These numbers identify fields in encoded data, so renumbering one breaks exchange
        /// with peers that use the old numbering.
        /// </summary>
        public const int PhysicOpenFieldNumber = 1;
        public const int PhysicCountFieldNumber = 2;
        public const int PhysicMaxCountFieldNumber = 3;
        public const int MagicOpenFieldNumber = 4;
        public const int MagicCountFieldNumber = 5;
        public const int MagicMaxCountFieldNumber = 6;
        public const int GoldOpenFieldNumber = 7;
        public const int GoldCountFieldNumber = 8;
        public const int GoldMaxCountFieldNumber = 9;
        public const int ExpOpenFieldNumber = 10;
        public const int ExpCountFieldNumber = 11;
        public const int ExpMaxCountFieldNumber = 12;

        /// <summary>
        /// Lists the twelve fields in number order: Bool for each open flag and Int32 for each
        /// count and maximum. Each entry's type lines up with the generic type its accessor passes
        /// to FieldGet, such as bool for PhysicOpen and int for PhysicCount, so changing one means
        /// changing the other.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(PhysicOpenFieldNumber),
            ProtoField.Int32(PhysicCountFieldNumber),
            ProtoField.Int32(PhysicMaxCountFieldNumber),
            ProtoField.Bool(MagicOpenFieldNumber),
            ProtoField.Int32(MagicCountFieldNumber),
            ProtoField.Int32(MagicMaxCountFieldNumber),
            ProtoField.Bool(GoldOpenFieldNumber),
            ProtoField.Int32(GoldCountFieldNumber),
            ProtoField.Int32(GoldMaxCountFieldNumber),
            ProtoField.Bool(ExpOpenFieldNumber),
            ProtoField.Int32(ExpCountFieldNumber),
            ProtoField.Int32(ExpMaxCountFieldNumber));

        /// <summary>
        /// Hands the base class the single static table instead of building one per message.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Every field pairs a Has check with its getter. The getter returns only the value, so
        /// code that must tell an unsent field from a sent one checks Has first.
        /// </summary>
        public bool HasPhysicOpen => FieldHas(PhysicOpenFieldNumber);
        public bool PhysicOpen => FieldGet<bool>(PhysicOpenFieldNumber);
        public bool HasPhysicCount => FieldHas(PhysicCountFieldNumber);
        /// <summary>
        /// Count and maximum count are separate Int32 fields with no check between them. A message
        /// may carry a count above its maximum, a negative value, or a count while the group's open
        /// flag is false; any such rule belongs to whoever reads the message.
        /// </summary>
        public int PhysicCount => FieldGet<int>(PhysicCountFieldNumber);
        public bool HasPhysicMaxCount => FieldHas(PhysicMaxCountFieldNumber);
        public int PhysicMaxCount => FieldGet<int>(PhysicMaxCountFieldNumber);
        public bool HasMagicOpen => FieldHas(MagicOpenFieldNumber);
        public bool MagicOpen => FieldGet<bool>(MagicOpenFieldNumber);
        public bool HasMagicCount => FieldHas(MagicCountFieldNumber);
        public int MagicCount => FieldGet<int>(MagicCountFieldNumber);
        public bool HasMagicMaxCount => FieldHas(MagicMaxCountFieldNumber);
        public int MagicMaxCount => FieldGet<int>(MagicMaxCountFieldNumber);
        public bool HasGoldOpen => FieldHas(GoldOpenFieldNumber);
        public bool GoldOpen => FieldGet<bool>(GoldOpenFieldNumber);
        public bool HasGoldCount => FieldHas(GoldCountFieldNumber);
        public int GoldCount => FieldGet<int>(GoldCountFieldNumber);
        public bool HasGoldMaxCount => FieldHas(GoldMaxCountFieldNumber);
        public int GoldMaxCount => FieldGet<int>(GoldMaxCountFieldNumber);
        public bool HasExpOpen => FieldHas(ExpOpenFieldNumber);
        public bool ExpOpen => FieldGet<bool>(ExpOpenFieldNumber);
        public bool HasExpCount => FieldHas(ExpCountFieldNumber);
        public int ExpCount => FieldGet<int>(ExpCountFieldNumber);
        public bool HasExpMaxCount => FieldHas(ExpMaxCountFieldNumber);
        public int ExpMaxCount => FieldGet<int>(ExpMaxCountFieldNumber);

        /// <summary>
        /// Builder mirrors the message field by field. For each field, the property setter and the
        /// Set method both call FieldSet with the same number; only the Set method returns the
        /// builder. That allows chains such as
        /// SetGoldOpen(true).SetGoldCount(3).SetGoldMaxCount(5).
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<PracticeParameter, Builder>
        {
            public bool HasPhysicOpen => FieldHas(PhysicOpenFieldNumber);
            /// <summary>
            /// Assigning false still goes through FieldSet and stores a value, which is a different
            /// call from ClearPhysicOpen, which goes through FieldClear.
            /// </summary>
            public bool PhysicOpen { get => FieldGet<bool>(PhysicOpenFieldNumber); set => FieldSet(PhysicOpenFieldNumber, value); }
            public Builder SetPhysicOpen(bool value) => FieldSet(PhysicOpenFieldNumber, value);
            /// <summary>
            /// Clears field 1 only; the Physic count and maximum count keep whatever they held.
            /// </summary>
            public Builder ClearPhysicOpen() => FieldClear(PhysicOpenFieldNumber);

            public bool HasPhysicCount => FieldHas(PhysicCountFieldNumber);
            public int PhysicCount { get => FieldGet<int>(PhysicCountFieldNumber); set => FieldSet(PhysicCountFieldNumber, value); }
            public Builder SetPhysicCount(int value) => FieldSet(PhysicCountFieldNumber, value);
            public Builder ClearPhysicCount() => FieldClear(PhysicCountFieldNumber);

            public bool HasPhysicMaxCount => FieldHas(PhysicMaxCountFieldNumber);
            public int PhysicMaxCount { get => FieldGet<int>(PhysicMaxCountFieldNumber); set => FieldSet(PhysicMaxCountFieldNumber, value); }
            public Builder SetPhysicMaxCount(int value) => FieldSet(PhysicMaxCountFieldNumber, value);
            public Builder ClearPhysicMaxCount() => FieldClear(PhysicMaxCountFieldNumber);

            /// <summary>
            /// Magic group, fields 4 to 6, follows the same flag, count and maximum pattern as
            /// Physic.
            /// </summary>
            public bool HasMagicOpen => FieldHas(MagicOpenFieldNumber);
            public bool MagicOpen { get => FieldGet<bool>(MagicOpenFieldNumber); set => FieldSet(MagicOpenFieldNumber, value); }
            public Builder SetMagicOpen(bool value) => FieldSet(MagicOpenFieldNumber, value);
            public Builder ClearMagicOpen() => FieldClear(MagicOpenFieldNumber);

            public bool HasMagicCount => FieldHas(MagicCountFieldNumber);
            public int MagicCount { get => FieldGet<int>(MagicCountFieldNumber); set => FieldSet(MagicCountFieldNumber, value); }
            public Builder SetMagicCount(int value) => FieldSet(MagicCountFieldNumber, value);
            public Builder ClearMagicCount() => FieldClear(MagicCountFieldNumber);

            public bool HasMagicMaxCount => FieldHas(MagicMaxCountFieldNumber);
            public int MagicMaxCount { get => FieldGet<int>(MagicMaxCountFieldNumber); set => FieldSet(MagicMaxCountFieldNumber, value); }
            public Builder SetMagicMaxCount(int value) => FieldSet(MagicMaxCountFieldNumber, value);
            public Builder ClearMagicMaxCount() => FieldClear(MagicMaxCountFieldNumber);

            /// <summary>
            /// Gold group, fields 7 to 9, with the same three-part pattern.
            /// </summary>
            public bool HasGoldOpen => FieldHas(GoldOpenFieldNumber);
            public bool GoldOpen { get => FieldGet<bool>(GoldOpenFieldNumber); set => FieldSet(GoldOpenFieldNumber, value); }
            public Builder SetGoldOpen(bool value) => FieldSet(GoldOpenFieldNumber, value);
            public Builder ClearGoldOpen() => FieldClear(GoldOpenFieldNumber);

            public bool HasGoldCount => FieldHas(GoldCountFieldNumber);
            public int GoldCount { get => FieldGet<int>(GoldCountFieldNumber); set => FieldSet(GoldCountFieldNumber, value); }
            public Builder SetGoldCount(int value) => FieldSet(GoldCountFieldNumber, value);
            public Builder ClearGoldCount() => FieldClear(GoldCountFieldNumber);

            public bool HasGoldMaxCount => FieldHas(GoldMaxCountFieldNumber);
            public int GoldMaxCount { get => FieldGet<int>(GoldMaxCountFieldNumber); set => FieldSet(GoldMaxCountFieldNumber, value); }
            public Builder SetGoldMaxCount(int value) => FieldSet(GoldMaxCountFieldNumber, value);
            public Builder ClearGoldMaxCount() => FieldClear(GoldMaxCountFieldNumber);

            /// <summary>
            /// Exp group, fields 10 to 12, the last in the table; continuing the stride gives 13 to
            /// 15 as the next free block.
            /// </summary>
            public bool HasExpOpen => FieldHas(ExpOpenFieldNumber);
            public bool ExpOpen { get => FieldGet<bool>(ExpOpenFieldNumber); set => FieldSet(ExpOpenFieldNumber, value); }
            public Builder SetExpOpen(bool value) => FieldSet(ExpOpenFieldNumber, value);
            public Builder ClearExpOpen() => FieldClear(ExpOpenFieldNumber);

            public bool HasExpCount => FieldHas(ExpCountFieldNumber);
            public int ExpCount { get => FieldGet<int>(ExpCountFieldNumber); set => FieldSet(ExpCountFieldNumber, value); }
            public Builder SetExpCount(int value) => FieldSet(ExpCountFieldNumber, value);
            public Builder ClearExpCount() => FieldClear(ExpCountFieldNumber);

            public bool HasExpMaxCount => FieldHas(ExpMaxCountFieldNumber);
            public int ExpMaxCount { get => FieldGet<int>(ExpMaxCountFieldNumber); set => FieldSet(ExpMaxCountFieldNumber, value); }
            public Builder SetExpMaxCount(int value) => FieldSet(ExpMaxCountFieldNumber, value);
            public Builder ClearExpMaxCount() => FieldClear(ExpMaxCountFieldNumber);
        }
    }
}
