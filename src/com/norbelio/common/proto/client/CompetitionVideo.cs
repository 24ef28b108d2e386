/*
 * Defines a message that pairs a raw byte payload with two repeated lists of OwnedCardInfo, one
 * under tag 2 and one under tag 3. The message side gives read-only access to each part. The
 * builder sets or clears the bytes and edits either list on its own before building.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CompetitionVideo : GeneratedMessageLite<CompetitionVideo, CompetitionVideo.Builder>
    {
        public const int DataFieldNumber = 1;
        public const int AttackFieldNumber = 2;
        public const int DefenceFieldNumber = 3;

        /// <summary>
        /// Tag 1 is declared Bytes and read back as ByteString, so this class treats the payload as
        /// opaque. Tags 2 and 3 share an element type but are separate lists, and entries never
        /// move between them.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bytes(DataFieldNumber),
            ProtoField.Message<OwnedCardInfo>(AttackFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(DefenceFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasData => FieldHas(DataFieldNumber);
        /// <summary>
        /// Data returns the library's immutable ByteString rather than a byte array, so callers
        /// cannot change the stored bytes through it.
        /// </summary>
        public ByteString Data => FieldGet<ByteString>(DataFieldNumber);
        public IList<OwnedCardInfo> AttackList => FieldList<OwnedCardInfo>(AttackFieldNumber);
        public int AttackCount => FieldCount(AttackFieldNumber);
        public OwnedCardInfo GetAttack(int index) => FieldItem<OwnedCardInfo>(AttackFieldNumber, index);
        /// <summary>
        /// The Defence accessors mirror the Attack accessors but use tag 3. When DefenceCount is
        /// zero the list is empty, and no index is valid for GetDefence.
        /// </summary>
        public IList<OwnedCardInfo> DefenceList => FieldList<OwnedCardInfo>(DefenceFieldNumber);
        public int DefenceCount => FieldCount(DefenceFieldNumber);
        public OwnedCardInfo GetDefence(int index) => FieldItem<OwnedCardInfo>(DefenceFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<CompetitionVideo, Builder>
        {
            public bool HasData => FieldHas(DataFieldNumber);
            public ByteString Data { get => FieldGet<ByteString>(DataFieldNumber); set => FieldSet(DataFieldNumber, value); }
            /// <summary>
            /// SetData takes a ByteString, so a byte array has to be wrapped first, for example
            /// with ByteString.CopyFrom.
            /// </summary>
            public Builder SetData(ByteString value) => FieldSet(DataFieldNumber, value);
            public Builder ClearData() => FieldClear(DataFieldNumber);

            public IPopsicleList<OwnedCardInfo> AttackList => FieldList<OwnedCardInfo>(AttackFieldNumber);
            public int AttackCount => FieldCount(AttackFieldNumber);
            public OwnedCardInfo GetAttack(int index) => FieldItem<OwnedCardInfo>(AttackFieldNumber, index);
            public Builder SetAttack(int index, OwnedCardInfo value) => FieldSetItem(AttackFieldNumber, index, value);
            public Builder AddAttack(OwnedCardInfo value) => FieldAdd(AttackFieldNumber, value);
            public Builder AddRangeAttack(IEnumerable<OwnedCardInfo> values) => FieldAddRange(AttackFieldNumber, values);
            public Builder ClearAttack() => FieldClear(AttackFieldNumber);

            public IPopsicleList<OwnedCardInfo> DefenceList => FieldList<OwnedCardInfo>(DefenceFieldNumber);
            public int DefenceCount => FieldCount(DefenceFieldNumber);
            public OwnedCardInfo GetDefence(int index) => FieldItem<OwnedCardInfo>(DefenceFieldNumber, index);
            public Builder SetDefence(int index, OwnedCardInfo value) => FieldSetItem(DefenceFieldNumber, index, value);
            public Builder AddDefence(OwnedCardInfo value) => FieldAdd(DefenceFieldNumber, value);
            public Builder AddRangeDefence(IEnumerable<OwnedCardInfo> values) => FieldAddRange(DefenceFieldNumber, values);
            public Builder ClearDefence() => FieldClear(DefenceFieldNumber);
        }
    }
}
