/*
 * Defines a protobuf message that pairs one int32 StuffId (field 1) with a repeated list of int64
 * OwnedUuid values (field 2), plus a builder to compose it. The message exposes the list read-only
 * through list, count and indexed accessors. The builder adds set-by-index, add, add-range and
 * clear operations. Every accessor in both types goes through the shared static field table, keyed
 * by the constants.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OwnedStuff : GeneratedMessageLite<OwnedStuff, OwnedStuff.Builder>
    {
        public const int StuffIdFieldNumber = 1;
        public const int OwnedUuidFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(StuffIdFieldNumber),
            ProtoField.Int64(OwnedUuidFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasStuffId => FieldHas(StuffIdFieldNumber);
        public int StuffId => FieldGet<int>(StuffIdFieldNumber);
        /// <summary>
        /// The message exposes the list as IList&lt;long&gt;, while the builder exposes the same
        /// field as IPopsicleList&lt;long&gt;.
        /// </summary>
        public IList<long> OwnedUuidList => FieldList<long>(OwnedUuidFieldNumber);
        public int OwnedUuidCount => FieldCount(OwnedUuidFieldNumber);
        public long GetOwnedUuid(int index) => FieldItem<long>(OwnedUuidFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<OwnedStuff, Builder>
        {
            public bool HasStuffId => FieldHas(StuffIdFieldNumber);
            public int StuffId { get => FieldGet<int>(StuffIdFieldNumber); set => FieldSet(StuffIdFieldNumber, value); }
            public Builder SetStuffId(int value) => FieldSet(StuffIdFieldNumber, value);
            public Builder ClearStuffId() => FieldClear(StuffIdFieldNumber);

            public IPopsicleList<long> OwnedUuidList => FieldList<long>(OwnedUuidFieldNumber);
            public int OwnedUuidCount => FieldCount(OwnedUuidFieldNumber);
            public long GetOwnedUuid(int index) => FieldItem<long>(OwnedUuidFieldNumber, index);
            public Builder SetOwnedUuid(int index, long value) => FieldSetItem(OwnedUuidFieldNumber, index, value);
            public Builder AddOwnedUuid(long value) => FieldAdd(OwnedUuidFieldNumber, value);
            public Builder AddRangeOwnedUuid(IEnumerable<long> values) => FieldAddRange(OwnedUuidFieldNumber, values);
            public Builder ClearOwnedUuid() => FieldClear(OwnedUuidFieldNumber);
        }
    }
}
