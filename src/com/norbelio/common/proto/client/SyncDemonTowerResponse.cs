/*
 * Defines a message with four optional fields at numbers 1 to 4: integers Layer and DemonPoint, a
 * bool IsSkip and a string EnemyHpMp. The same type is nested as field 11 of SyncConfigResponse.
 * Each field has a presence check and getter on the message, and a property, chainable setter and
 * clear on the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncDemonTowerResponse : GeneratedMessageLite<SyncDemonTowerResponse, SyncDemonTowerResponse.Builder>
    {
        public const int LayerFieldNumber = 1;
        public const int DemonPointFieldNumber = 2;
        public const int IsSkipFieldNumber = 3;
        public const int EnemyHpMpFieldNumber = 4;

        /// <summary>
        /// The table gives each number its wire type. Changing an entry's type, such as making
        /// EnemyHpMp an integer, would stop values sent by the peer from being read as before.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LayerFieldNumber),
            ProtoField.Int32(DemonPointFieldNumber),
            ProtoField.Bool(IsSkipFieldNumber),
            ProtoField.String(EnemyHpMpFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLayer => FieldHas(LayerFieldNumber);
        public int Layer => FieldGet<int>(LayerFieldNumber);
        public bool HasDemonPoint => FieldHas(DemonPointFieldNumber);
        public int DemonPoint => FieldGet<int>(DemonPointFieldNumber);
        /// <summary>
        /// IsSkip's presence check separates a flag that was never set from one set to false, so
        /// read HasIsSkip before relying on the value.
        /// </summary>
        public bool HasIsSkip => FieldHas(IsSkipFieldNumber);
        public bool IsSkip => FieldGet<bool>(IsSkipFieldNumber);
        public bool HasEnemyHpMp => FieldHas(EnemyHpMpFieldNumber);
        /// <summary>
        /// EnemyHpMp is kept as a single string; this class neither splits nor parses it.
        /// </summary>
        public string EnemyHpMp => FieldGet<string>(EnemyHpMpFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncDemonTowerResponse, Builder>
        {
            public bool HasLayer => FieldHas(LayerFieldNumber);
            public int Layer { get => FieldGet<int>(LayerFieldNumber); set => FieldSet(LayerFieldNumber, value); }
            public Builder SetLayer(int value) => FieldSet(LayerFieldNumber, value);
            public Builder ClearLayer() => FieldClear(LayerFieldNumber);

            public bool HasDemonPoint => FieldHas(DemonPointFieldNumber);
            public int DemonPoint { get => FieldGet<int>(DemonPointFieldNumber); set => FieldSet(DemonPointFieldNumber, value); }
            public Builder SetDemonPoint(int value) => FieldSet(DemonPointFieldNumber, value);
            public Builder ClearDemonPoint() => FieldClear(DemonPointFieldNumber);

            public bool HasIsSkip => FieldHas(IsSkipFieldNumber);
            public bool IsSkip { get => FieldGet<bool>(IsSkipFieldNumber); set => FieldSet(IsSkipFieldNumber, value); }
            public Builder SetIsSkip(bool value) => FieldSet(IsSkipFieldNumber, value);
            public Builder ClearIsSkip() => FieldClear(IsSkipFieldNumber);

            public bool HasEnemyHpMp => FieldHas(EnemyHpMpFieldNumber);
            public string EnemyHpMp { get => FieldGet<string>(EnemyHpMpFieldNumber); set => FieldSet(EnemyHpMpFieldNumber, value); }
            public Builder SetEnemyHpMp(string value) => FieldSet(EnemyHpMpFieldNumber, value);
            public Builder ClearEnemyHpMp() => FieldClear(EnemyHpMpFieldNumber);
        }
    }
}
