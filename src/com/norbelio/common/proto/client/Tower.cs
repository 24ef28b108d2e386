/*
 * Carries three 32-bit integers: a time value, a best demon tower score and a best demon tower
 * node, under field numbers 1, 2 and 14. Each has a Has check and a getter on the message, and the
 * Builder adds a property, a chainable setter and a clear for each. All of them are keyed by the
 * constants below.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class Tower : GeneratedMessageLite<Tower, Tower.Builder>
    {
        public const int TimeFieldNumber = 1;
        public const int BestDemonTowerScoreFieldNumber = 2;
        /// <summary>
        /// Field number 14 follows 2 with a gap, and that is allowed because numbers need not be
        /// contiguous. It is 14, not its position in the table, that identifies this value on the
        /// wire, so renumbering it would break agreement with the peer.
        /// </summary>
        public const int BestDemonTowerNodeFieldNumber = 14;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(TimeFieldNumber),
            ProtoField.Int32(BestDemonTowerScoreFieldNumber),
            ProtoField.Int32(BestDemonTowerNodeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The int getters cannot show absence, so use HasTime, HasBestDemonTowerScore and
        /// HasBestDemonTowerNode to tell an unsent value from a sent one.
        /// </summary>
        public bool HasTime => FieldHas(TimeFieldNumber);
        public int Time => FieldGet<int>(TimeFieldNumber);
        public bool HasBestDemonTowerScore => FieldHas(BestDemonTowerScoreFieldNumber);
        public int BestDemonTowerScore => FieldGet<int>(BestDemonTowerScoreFieldNumber);
        public bool HasBestDemonTowerNode => FieldHas(BestDemonTowerNodeFieldNumber);
        public int BestDemonTowerNode => FieldGet<int>(BestDemonTowerNodeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<Tower, Builder>
        {
            public bool HasTime => FieldHas(TimeFieldNumber);
            public int Time { get => FieldGet<int>(TimeFieldNumber); set => FieldSet(TimeFieldNumber, value); }
            public Builder SetTime(int value) => FieldSet(TimeFieldNumber, value);
            public Builder ClearTime() => FieldClear(TimeFieldNumber);

            public bool HasBestDemonTowerScore => FieldHas(BestDemonTowerScoreFieldNumber);
            public int BestDemonTowerScore { get => FieldGet<int>(BestDemonTowerScoreFieldNumber); set => FieldSet(BestDemonTowerScoreFieldNumber, value); }
            public Builder SetBestDemonTowerScore(int value) => FieldSet(BestDemonTowerScoreFieldNumber, value);
            public Builder ClearBestDemonTowerScore() => FieldClear(BestDemonTowerScoreFieldNumber);

            /// <summary>
            /// The node field is set and cleared independently of the score field, since each is
            /// stored under its own number.
            /// </summary>
            public bool HasBestDemonTowerNode => FieldHas(BestDemonTowerNodeFieldNumber);
            public int BestDemonTowerNode { get => FieldGet<int>(BestDemonTowerNodeFieldNumber); set => FieldSet(BestDemonTowerNodeFieldNumber, value); }
            public Builder SetBestDemonTowerNode(int value) => FieldSet(BestDemonTowerNodeFieldNumber, value);
            public Builder ClearBestDemonTowerNode() => FieldClear(BestDemonTowerNodeFieldNumber);
        }
    }
}
