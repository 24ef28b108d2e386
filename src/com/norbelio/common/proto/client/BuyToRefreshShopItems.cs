/*
 * Defines a message that bundles an optional PlayerInfo under tag 1 with an optional
 * ShowShopItemsResponse under tag 2, and is itself carried as the payload of
 * BuyToRefreshShopItemsResponse. The message exposes both fields with Has checks, and the nested
 * Builder sets each from a message or a builder, or clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyToRefreshShopItems : GeneratedMessageLite<BuyToRefreshShopItems, BuyToRefreshShopItems.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        /// <summary>
        /// Tag 2 embeds a whole ShowShopItemsResponse message, so that message's fields arrive
        /// nested inside this one.
        /// </summary>
        public const int ShopItemsFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<ShowShopItemsResponse>(ShopItemsFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasShopItems => FieldHas(ShopItemsFieldNumber);
        public ShowShopItemsResponse ShopItems => FieldGet<ShowShopItemsResponse>(ShopItemsFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyToRefreshShopItems, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasShopItems => FieldHas(ShopItemsFieldNumber);
            public ShowShopItemsResponse ShopItems { get => FieldGet<ShowShopItemsResponse>(ShopItemsFieldNumber); set => FieldSet(ShopItemsFieldNumber, value); }
            public Builder SetShopItems(ShowShopItemsResponse value) => FieldSet(ShopItemsFieldNumber, value);
            /// <summary>
            /// Builds the passed builder when called and stores that message under tag 2.
            /// </summary>
            public Builder SetShopItems(ShowShopItemsResponse.Builder builderForValue) => FieldSet(ShopItemsFieldNumber, builderForValue.Build());
            public Builder ClearShopItems() => FieldClear(ShopItemsFieldNumber);
        }
    }
}
