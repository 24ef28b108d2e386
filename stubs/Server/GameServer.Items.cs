// Stand-in for the game server: the items' RPCs — use, compose, sell, the shop, gold for diamonds,
// VIP gift packs, the VIP shop, the lotto and the wishing well; the items' figures as the item
// table has them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // Text keys of EN.bytes, sent as the code of a refused request.
    const int NoPieces = 460;
    const int NoItem = 2108;
    const int NoWish = 2105;
    const int VipTooLow = 80524;
    const int GiftPackTaken = 97302;
    // The currencies the shop pages other than gold and diamonds are paid in, and the text of too
    // few of each, as the shop names them.
    static readonly Dictionary<CommonAwardType, int> TooFew = new Dictionary<CommonAwardType, int>
    {
        { CommonAwardType.CAT_COMPETITION, 2026 },
        { CommonAwardType.CAT_REINCARNATIONAWARD, 2059 },
        { CommonAwardType.CAT_SUPERROAD, 2062 },
        { CommonAwardType.CAT_PATA, 2068 },
    };

    // The purchase type of SysPurchaseConfig that gold for diamonds pays.
    const int GoldPurchase = 2;
    // The shop page (ShopPageType) whose stock each kind of shop ticket renews.
    static readonly Dictionary<EConsumeType, int> ShopTickets = new Dictionary<EConsumeType, int>
    {
        { EConsumeType.ECT_NORMAL_SHOP_REFRESH, 1 },
        { EConsumeType.ECT_COMPETITION_SHOP_REFRESH, 2 },
        { EConsumeType.ECT_BECOME_SHOP_REFRESH, 3 },
        { EConsumeType.ECT_GODROAD_SHOP_REFRESH, 4 },
        { EConsumeType.ECT_DEMON_SHOP_REFRESH, 6 },
    };
    // The item table (NSysItemInfos), the VIP levels (NSysVip: the recharge each takes, its gift
    // pack's price and awards), what each lotto pool gives (Lotto_Award_Notice, by LottoType), the
    // config's settings (Key, Value) and the wishing well's wishes.
    static readonly Lazy<NSysItemInfoList> s_itemRows = Table<NSysItemInfoList, NSysItemInfo>("NSysItemInfos");
    static readonly Lazy<NSysVipList> s_vipRows = Table<NSysVipList, NSysVip>("NSysVip");
    static readonly Lazy<NLottoAwardNoticeList> s_lottoAwards = Table<NLottoAwardNoticeList, NLottoAwardNotice>("Lotto_Award_Notice");
    static readonly Lazy<List<NCSVElement>> s_configRows = Rows("config");
    static readonly Lazy<List<NCSVElement>> s_wishRows = Rows("NSysWishingWell");
    // The gold items (ConsumeType ECT_Gold) that the shop sells off.
    static readonly int[] GoldItemIds = { 82002 };
    // Compose: the item made -> the pieces it takes and how many.
    static readonly Dictionary<int, int[]> Recipes = new Dictionary<int, int[]> { { 80002, new[] { 81012, 2 } } };
    // The shop pool (NSysShopPool ids) of each page (ShopPageType): pool id -> price, in the
    // page's currency.
    static readonly Dictionary<int, int[]> ShopPrices = new Dictionary<int, int[]>
    {
        { 1, new[] { 1, 200, 2, 100000 } },
        { 2, new[] { 1, 20, 2, 100 } },
        { 3, new[] { 1, 20, 2, 100 } },
        { 4, new[] { 1, 20, 2, 100 } },
        { 5, new[] { 1, 30 } },
        { 6, new[] { 1, 20, 2, 100 } },
    };
    // The currency of each page, from page 1.
    static readonly CommonAwardType[] ShopCurrencies =
    {
        CommonAwardType.CAT_GOLD, CommonAwardType.CAT_COMPETITION, CommonAwardType.CAT_REINCARNATIONAWARD,
        CommonAwardType.CAT_SUPERROAD, CommonAwardType.CAT_MONEY, CommonAwardType.CAT_PATA,
    };
    // The item that each shop pool id sells (NSysShopPool).
    static readonly Lazy<NSysShopPool> s_shopPool = Table<NSysShopPool, NSysShopPoolList>("NSysShopPool");
    // The gold a purchase of gold for diamonds gives.
    const int GoldPerBuy = 5000;
    // A paid refresh of a shop's stock, in diamonds.
    const int ShopRefreshPrice = 20;
    // The wishing well's type of wish that gives gold (NSysWishingWell Type).
    const int GoldWish = 2;
    // How long the VIP shop stays open once the VIP level opens it.
    const int VipShopSecs = 24 * 3600;

    readonly HashSet<int> m_shopBought = new HashSet<int>();
    readonly Dictionary<int, int> m_wishes = new Dictionary<int, int>();
    string m_giftPacks = "00";
    int m_nextItemId = 200;
    int m_goldBuys;
    int m_shopRefreshes;
    // The diamonds the player's VIP level counts (the VIP table's RMB column).
    int m_vipRmb;
    // The player's coins of each currency of TooFew (arena, rebirth, god road and tower), which
    // their shop pages take.
    readonly Dictionary<CommonAwardType, int> m_coins = TooFew.Keys.ToDictionary(currency => currency, currency => 500);

    partial void AddItemRpcs()
    {
        // Pieces to compose, gold items to sell and a shop ticket, beside the base's items.
        AddItem(81012, 4);
        AddItem(82002, 3);
        AddItem(84001, 1);
        // An arena ticket.
        AddItem(84007, 1);
        m_rpcs["UseConsumeItem"] = rpc => UseConsumeItem(UseConsumeItemRequest.ParseFrom(rpc.Message));
        m_rpcs["ComposeItem"] = rpc => ComposeItem(ComposeItemRequest.ParseFrom(rpc.Message));
        m_rpcs["SellGoldItem"] = rpc => SellGoldItem();
        m_rpcs["SellPlayerItem"] = rpc => SellPlayerItem(SellPlayerItemRequest.ParseFrom(rpc.Message));
        m_rpcs["BuyExpConsumeItem"] = rpc => BuyExpConsumeItem(BuyExpConsumeItemRequest.ParseFrom(rpc.Message));
        m_rpcs["ShowShopItems"] = rpc => ShowShopItems(ShowShopItemsRequest.ParseFrom(rpc.Message));
        m_rpcs["BuyShopItem"] = rpc => BuyShopItem(BuyShopItemRequest.ParseFrom(rpc.Message));
        m_rpcs["BuyToRefreshShopItems"] = rpc => BuyToRefreshShopItems(BuyToRefreshShopItemsRequest.ParseFrom(rpc.Message));
        m_rpcs["BuyGold"] = rpc => BuyGold();
        m_rpcs["SyncVipGiftPacks"] = rpc => SyncVipGiftPacksResponse.CreateBuilder().SetVipGiftPacks(m_giftPacks).Build();
        m_rpcs["BuyVipGiftPacks"] = rpc => BuyVipGiftPacks(BuyVipGiftPacksRequest.ParseFrom(rpc.Message));
        m_rpcs["VipShopShow"] = rpc => VipShopShowResponse.CreateBuilder().SetEndSecs(VipShop().EndSecs).Build();
        m_rpcs["Lotto"] = rpc => Lotto(LottoRequest.ParseFrom(rpc.Message));
        m_rpcs["GetWishingWellInfo"] = rpc => GetWishingWellInfoResponse.CreateBuilder().AddRangeWishingWellInfo(Wishes()).Build();
        m_rpcs["UseWishingWell"] = rpc => UseWishingWell(UseWishingWellRequest.ParseFrom(rpc.Message));
    }

    /// <summary>
    /// A test's own call: the player has paid the recharge that the VIP table's level takes.
    /// </summary>
    public void GiveVip(int level)
    {
        m_vipRmb = s_vipRows.Value.Vip(level).RMB;
    }

    // The player's coins of the shop pages.
    void CoinsOf(PlayerInfo.Builder info)
    {
        info.CompetitionGold = m_coins[CommonAwardType.CAT_COMPETITION];
        info.BecomeGold = m_coins[CommonAwardType.CAT_REINCARNATIONAWARD];
        info.GodGold = m_coins[CommonAwardType.CAT_SUPERROAD];
        info.DemonTowerGold = m_coins[CommonAwardType.CAT_PATA];
    }

    // The VIP shop is open from the VIP level of the config's vip_shop_vipLv_limit, as the VIP
    // privileges say.
    SyncVipShop VipShop()
    {
        bool open = Vip().VipLevel >= int.Parse(Config("vip_shop_vipLv_limit"));
        return SyncVipShop.CreateBuilder().SetEndSecs(open ? VipShopSecs : 0).Build();
    }

    // The value of the config's key.
    static string Config(string key)
    {
        return NCSVHelper.ReadOneTag<string>("Value", s_configRows.Value.Find(row => NCSVHelper.ReadOneTag<string>("Key", row, "") == key), "");
    }

    // The highest VIP level whose recharge the player's diamonds reach.
    VipInfo Vip()
    {
        int level = 0;
        foreach (NSysVip row in s_vipRows.Value.ElementList)
        {
            if (row.RMB <= m_vipRmb && row.VipLevel > level)
            {
                level = row.VipLevel;
            }
        }
        return VipInfo.CreateBuilder().SetVipLevel(level).SetVipRmb(m_vipRmb).Build();
    }

    // The lotto's pools as CommonUserData sends them: gold (its free draw an hour away) and
    // diamonds, each with the price of one draw and of ten.
    List<LottoAwards> LottoPools()
    {
        return new List<LottoAwards>
        {
            LottoAwards.CreateBuilder().SetLottoType(LottoType.LottoGold).SetItemId(82001).SetDailyCount(1).SetMaxFreeCount(5).SetSinglePrice(1000).SetTenPrice(9000).Build(),
            LottoAwards.CreateBuilder().SetLottoType(LottoType.LottoRMB).SetItemId(82001).SetSinglePrice(100).SetTenPrice(900).Build(),
        };
    }

    // Adds count of the item to the player's stack of it (a new stack when none); the stack.
    StuffInfo AddItem(int itemId, int count)
    {
        int index = m_items.FindIndex(item => item.ItemId == itemId);
        if (index < 0)
        {
            m_items.Add(StuffInfo.CreateBuilder().SetId(++m_nextItemId).SetItemId(itemId).SetType(s_itemRows.Value[itemId].Type).SetCount(count).Build());
            return m_items[m_items.Count - 1];
        }
        m_items[index] = m_items[index].ToBuilder().SetCount(m_items[index].Count + count).Build();
        return m_items[index];
    }

    // Takes the used count off the item, and does what its kind does: an exp potion feeds the card
    // it is used on, the arena ticket gives back a fight a ticket (its ConsumeValue), a shop's
    // ticket renews that shop's stock, a VIP card counts its diamonds toward the VIP level. An
    // item the player lacks (or too few of it) fails.
    UseConsumeItemResponse UseConsumeItem(UseConsumeItemRequest request)
    {
        int used = 0;
        for (int i = 0; i < request.ConsumeItemCountsCount; i++)
        {
            used += request.GetConsumeItemCounts(i).Count;
        }
        int index = m_items.FindIndex(item => item.Id == request.PlayerItemId);
        UseConsumeItemResponse.Builder response = UseConsumeItemResponse.CreateBuilder();
        if (index < 0 || m_items[index].Count < used)
        {
            response.Result = 1;
            return response.Build();
        }
        m_items[index] = m_items[index].ToBuilder().SetCount(m_items[index].Count - used).Build();
        response.AddRangeOwnedCardInfo(FeedCards(request, m_items[index].ItemId));
        NSysItemInfo row = s_itemRows.Value[m_items[index].ItemId];
        int page;
        if (row.ConsumeType == EConsumeType.ECT_COMPETITION_CHALLENGE_ITEM)
        {
            m_arenaFights -= used * row.ConsumeValue;
            response.CompetitionedNum = m_arenaFights;
        }
        else if (row.ConsumeType == EConsumeType.ECT_VIP_EXP_ITEM)
        {
            m_vipRmb += used * row.ConsumeValue;
            response.VipInfo = Vip();
        }
        else if (ShopTickets.TryGetValue(row.ConsumeType, out page))
        {
            m_shopBought.RemoveWhere(offer => offer / 100 == page);
        }
        response.Result = 0;
        response.OwnedStuffInfo = m_items[index];
        return response.Build();
    }

    ComposeItemResponse ComposeItem(ComposeItemRequest request)
    {
        int[] recipe;
        StuffInfo pieces = Recipes.TryGetValue(request.ItemId, out recipe) ? m_items.Find(item => item.ItemId == recipe[0]) : null;
        if (pieces == null || pieces.Count < recipe[1])
        {
            throw new Refused(NoPieces);
        }
        ComposeItemResponse.Builder response = ComposeItemResponse.CreateBuilder();
        response.AddOwnedStuffInfo(AddItem(recipe[0], -recipe[1]));
        response.AddOwnedStuffInfo(AddItem(request.ItemId, 1));
        response.PlayerInfo = Info();
        return response.Build();
    }

    // Sells every gold item the player holds.
    SellGoldItemResponse SellGoldItem()
    {
        SellGoldItemResponse.Builder response = SellGoldItemResponse.CreateBuilder();
        foreach (int itemId in GoldItemIds)
        {
            StuffInfo stack = m_items.Find(item => item.ItemId == itemId);
            if (stack != null && stack.Count > 0)
            {
                m_gold += stack.Count * s_itemRows.Value[itemId].SoldGold;
                response.AddOwnedStuffInfo(AddItem(itemId, -stack.Count));
            }
        }
        response.PlayerInfo = Info();
        return response.Build();
    }

    SellPlayerItemResponse SellPlayerItem(SellPlayerItemRequest request)
    {
        StuffInfo stack = m_items.Find(item => item.Id == request.PlayerItemId);
        if (stack == null || stack.Count < request.Count)
        {
            throw new Refused(NoItem);
        }
        m_gold += request.Count * s_itemRows.Value[stack.ItemId].SoldGold;
        StuffInfo left = AddItem(stack.ItemId, -request.Count);
        return SellPlayerItemResponse.CreateBuilder().SetOwnedStuffInfo(left).SetPlayerInfo(Info()).Build();
    }

    // Exp potions for gold, at five times what they sell for.
    BuyExpConsumeItemResponse BuyExpConsumeItem(BuyExpConsumeItemRequest request)
    {
        int cost = request.Count * s_itemRows.Value[request.ItemId].SoldGold * 5;
        Pay(cost, 0);
        StuffInfo stack = AddItem(request.ItemId, request.Count);
        return BuyExpConsumeItemResponse.CreateBuilder().SetStuffInfo(stack).SetPlayerInfo(Info()).Build();
    }

    ShowShopItemsResponse ShowShopItems(ShowShopItemsRequest request)
    {
        ShowShopItemsResponse.Builder response = ShowShopItemsResponse.CreateBuilder();
        int[] prices;
        if (ShopPrices.TryGetValue(request.PageType, out prices))
        {
            CommonAwardType currency = ShopCurrencies[request.PageType - 1];
            for (int i = 0; i < prices.Length; i += 2)
            {
                ShopItems.Builder item = ShopItems.CreateBuilder().SetSysShopId(prices[i]).SetItemId(prices[i]);
                item.SetType((int)currency).SetSold(prices[i + 1]).SetIsBuy(m_shopBought.Contains(request.PageType * 100 + prices[i]));
                response.AddShopItems(item.Build());
            }
        }
        // The next paid refresh: its number today and its price.
        response.BuyToFreshNum = m_shopRefreshes + 1;
        response.BuyToFreshCost = ShopRefreshPrice;
        return response.Build();
    }

    // A paid refresh renews the page's stock: what was bought there is on sale again. The shop and
    // VIP pages take diamonds for it, the others their coins.
    BuyToRefreshShopItemsResponse BuyToRefreshShopItems(BuyToRefreshShopItemsRequest request)
    {
        CommonAwardType currency = ShopCurrencies[request.PageType - 1];
        PayIn(currency == CommonAwardType.CAT_GOLD ? CommonAwardType.CAT_MONEY : currency, ShopRefreshPrice);
        m_shopRefreshes++;
        m_shopBought.RemoveWhere(offer => offer / 100 == request.PageType);
        ShowShopItemsRequest page = ShowShopItemsRequest.CreateBuilder().SetPageType(request.PageType).Build();
        com.norbelio.common.proto.client.BuyToRefreshShopItems.Builder refresh = com.norbelio.common.proto.client.BuyToRefreshShopItems.CreateBuilder().SetPlayerInfo(Info()).SetShopItems(ShowShopItems(page));
        return BuyToRefreshShopItemsResponse.CreateBuilder().SetBuyToRefreshShopItems(refresh).Build();
    }

    // Buys an offer of the page once; the price is the page's currency.
    BuyShopItemResponse BuyShopItem(BuyShopItemRequest request)
    {
        int[] prices = ShopPrices[request.PageType];
        int offer = Array.IndexOf(prices, request.SysShopId);
        if (offer < 0 || offer % 2 != 0 || m_shopBought.Contains(request.PageType * 100 + request.SysShopId))
        {
            throw new Refused(NoItem);
        }
        PayIn(ShopCurrencies[request.PageType - 1], prices[offer + 1]);
        m_shopBought.Add(request.PageType * 100 + request.SysShopId);
        CommonRewardRes.Builder reward = CommonRewardRes.CreateBuilder();
        reward.AddOwnedStuffInfo(AddItem(s_shopPool.Value[request.SysShopId].shop_Item_ID, 1));
        reward.PlayerInfo = Info();
        return BuyShopItemResponse.CreateBuilder().SetBuyShopItem(reward).Build();
    }

    // Takes the price in the currency: gold, diamonds or a shop page's coins.
    void PayIn(CommonAwardType currency, int price)
    {
        int coins;
        if (!m_coins.TryGetValue(currency, out coins))
        {
            Pay(currency == CommonAwardType.CAT_GOLD ? price : 0, currency == CommonAwardType.CAT_MONEY ? price : 0);
        }
        else if (coins < price)
        {
            throw new Refused(TooFew[currency]);
        }
        else
        {
            m_coins[currency] = coins - price;
        }
    }

    // The day's n-th purchase costs the purchase table's n-th price.
    BuyGoldResponse BuyGold()
    {
        PayPurchase(GoldPurchase, m_goldBuys + 1);
        m_goldBuys++;
        m_gold += GoldPerBuy;
        BuyGoldResponse.Builder response = BuyGoldResponse.CreateBuilder();
        response.AddBuyGold(com.norbelio.common.proto.server.BuyGold.CreateBuilder().SetGetGold(GoldPerBuy).SetComboNum(1).Build());
        response.PlayerInfo = Info();
        response.SyncBuyGold = GoldBuys();
        return response.Build();
    }

    // The purchases of gold made today, which the login and each purchase tell the client.
    SyncBuyGold GoldBuys()
    {
        return SyncBuyGold.CreateBuilder().SetDailyCurrentCount(m_goldBuys).Build();
    }

    // One digit per VIP level from 1: 1 once its pack is bought. A pack of a level the player has
    // reached costs the VIP table's price and gives its awards, once.
    BuyVipGiftPacksResponse BuyVipGiftPacks(BuyVipGiftPacksRequest request)
    {
        int index = request.VipRank - 1;
        if (index < 0 || index >= m_giftPacks.Length)
        {
            throw new Refused(NoItem);
        }
        if (m_giftPacks[index] == '1')
        {
            throw new Refused(GiftPackTaken);
        }
        if (request.VipRank > Vip().VipLevel)
        {
            throw new Refused(VipTooLow);
        }
        NSysVip pack = s_vipRows.Value.Vip(request.VipRank);
        Pay(0, pack.Buy_SoldRmb);
        GiveAwards(pack.Awards);
        m_giftPacks = m_giftPacks.Substring(0, index) + "1" + m_giftPacks.Substring(index + 1);
        return BuyVipGiftPacksResponse.CreateBuilder().SetVipGiftPacks(m_giftPacks).Build();
    }

    // The lotto's chance, of a fixed seed so that a server's draws come the same on every run.
    readonly Random m_lottoLuck = new Random(1);

    // A draw gives awards of its pool's list (Lotto_Award_Notice) picked by chance, one a draw, as
    // GiveAward pays them; a hero shows with the soul stones it came as. Gold draws cost gold, the
    // others diamonds, the free ones nothing.
    LottoResponse Lotto(LottoRequest request)
    {
        LottoRPCType type = request.LottoRPCType;
        bool ten = type == LottoRPCType.LottoGoldTen || type == LottoRPCType.LottoRMBTen || type == LottoRPCType.LottoVIPTen;
        bool free = type == LottoRPCType.LottoGoldFree || type == LottoRPCType.LottoRMBFree || type == LottoRPCType.rpcType_FreeRmb;
        LottoAwards pool = LottoPools()[type <= LottoRPCType.LottoGoldTen ? 0 : 1];
        int price = free ? 0 : (ten ? pool.TenPrice : pool.SinglePrice);
        Pay(pool.LottoType == LottoType.LottoGold ? price : 0, pool.LottoType == LottoType.LottoGold ? 0 : price);
        ArrayList awards = s_lottoAwards.Value.GetShowLottoAwardsByType((int)pool.LottoType);
        LottoResponse.Builder response = LottoResponse.CreateBuilder();
        CommonRewardRes.Builder given = CommonRewardRes.CreateBuilder();
        for (int i = 0; i < (ten ? 10 : 1); i++)
        {
            NRewardItemData award = (NRewardItemData)awards[m_lottoLuck.Next(awards.Count)];
            int stones = GiveAward(award.AwardType, award.AwardCount, award.AwardId, given);
            if (award.AwardType == CommonAwardType.CommonAwardType_Item)
            {
                response.AddLottoStuff(LevelDropItem.CreateBuilder().SetItemId(award.AwardId).SetCount(award.AwardCount).Build());
            }
            else
            {
                response.AddShowNewCard(ShowNewCard.CreateBuilder().SetActorId(award.AwardId).SetStoneValue(stones).Build());
            }
        }
        response.AddRangeStuffInfo(given.OwnedStuffInfoList).AddRangeOwnedCardInfo(given.OwnedCardInfoList);
        response.PlayerInfo = Info();
        response.SecsToGoldFree = 3600;
        response.SecsToRmbFreeSecs = 3600;
        return response.Build();
    }

    List<WishingWellInfo> Wishes()
    {
        List<WishingWellInfo> wishes = new List<WishingWellInfo>();
        foreach (KeyValuePair<int, int> wish in m_wishes)
        {
            wishes.Add(WishingWellInfo.CreateBuilder().SetType(wish.Key).SetCount(wish.Value).Build());
        }
        return wishes;
    }

    // The day's next wish of gold: its price in diamonds (CostDiamon) and its gold (Count), as the
    // wishing well's table has the wish of that number.
    UseWishingWellResponse UseWishingWell(UseWishingWellRequest request)
    {
        int made;
        m_wishes.TryGetValue((int)request.Type, out made);
        NCSVElement wish = s_wishRows.Value.Find(row => NCSVHelper.ReadOneTag<int>("Type", row, 0) == GoldWish && NCSVHelper.ReadOneTag<int>("Times", row, 0) == made + 1);
        if (request.Type != CommonAwardType.CAT_GOLD || wish == null)
        {
            throw new Refused(NoWish);
        }
        CurrencyOnceExchangeInfo figures = new CurrencyOnceExchangeInfo();
        NCSVHelper.ReadColumns(figures, wish);
        Pay(0, figures.CostDiamon);
        m_gold += figures.Count;
        m_wishes[(int)request.Type] = made + 1;
        UseWishingWellResponse.Builder response = UseWishingWellResponse.CreateBuilder();
        response.AddReward(CommonItem.CreateBuilder().SetAwardType(CommonAwardType.CAT_GOLD).SetStuffItemCount(figures.Count).Build());
        response.PlayerInfo = Info();
        return response.Build();
    }
}
