/*
 * Defines a reply message that pairs a LevelData message under tag 1 with a PlayerInfo under tag
 * 2. The message exposes both with Has checks, and the nested Builder sets them from a built
 * message or from a builder, or clears them, through the shared tag constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyLevelPlayNumResponse : GeneratedMessageLite<BuyLevelPlayNumResponse, BuyLevelPlayNumResponse.Builder>
    {
        /// <summary>
        /// The accessors for tag 1 are named MapData but carry a LevelData value; only the tag and
        /// the type matter on the wire.
        /// </summary>
        public const int MapDataFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelData>(MapDataFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasMapData => FieldHas(MapDataFieldNumber);
        public LevelData MapData => FieldGet<LevelData>(MapDataFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyLevelPlayNumResponse, Builder>
        {
            public bool HasMapData => FieldHas(MapDataFieldNumber);
            public LevelData MapData { get => FieldGet<LevelData>(MapDataFieldNumber); set => FieldSet(MapDataFieldNumber, value); }
            public Builder SetMapData(LevelData value) => FieldSet(MapDataFieldNumber, value);
            /// <summary>
            /// Builds the passed builder on the spot and stores the resulting message under tag 1.
            /// </summary>
            public Builder SetMapData(LevelData.Builder builderForValue) => FieldSet(MapDataFieldNumber, builderForValue.Build());
            public Builder ClearMapData() => FieldClear(MapDataFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
