-- The items' global functions that the C# calls (the shop, the VIP panel, the lotto's pools, where
-- an item's ways to get it lead), and the Lua buttons of the item screens that have no C# handler.

-- The shop on that page (ShopPageType); the lobby container refuses it while the shop is locked.
function OpenShopPanel(page)
    NToLuaInterface.RequestShowShop(page)
end

-- The shop's text for when its stock is renewed.
function ShopRefreshTime()
    return NManagerLanguage.TextByKeyAndValue("shop_refresh_time")
end

-- The VIP panel, once the states of its gift packs are known.
function OpenVipPanel()
    NToLuaInterface.RequestSyncVipGiftPacks(function()
        NContainerLobby.Instance:ReplaceView("UILuaVIPPanel", nil)
    end)
end

-- What the lotto's pool (1 gold, 2 diamonds, 3 VIP) may give.
function OpenShowRewardsPanel(pool)
    local intent = NIntent.Create()
    intent:Push("_lottoPool", pool)
    NContainerLobby.Instance:OverLayerView("UIShowLottoAwards", intent)
end

-- An item's way to get it that is a function of the game: 3 the wishing well, 4 the lotto on its
-- page (counted from 1).
function SkipToFunction(kind, page)
    if kind == 3 then
        NContainerLobby.Instance:ReplaceView("UILuaWishingWell", nil)
    elseif kind == 4 then
        NToLuaInterface.OpenLotto(page - 1, nil)
    end
end

-- The consumables' screen (UIConsumePackage): its tabs' leaf selects the first item of each tab
-- it shows, and its buttons act on the item selected ("_dataId", a player's item).
UIConsumePackageLua = {}

function UIConsumePackageLua.Awake(self)
    UIConsumePackageLua.leaf = self
    self:RegisterEvent("_tabChange", function(key, value)
        self:Push("_dataInit", 0)
    end)
end

local function SelectedIntent()
    local intent = NIntent.Create()
    intent:Push("_dataId", UIConsumePackageLua.leaf:Value("_dataId"))
    return intent
end

UIConsumePackageLua.Use = {}

function UIConsumePackageLua.Use.Event(self)
    NToLuaInterface.RequestAddExp(UIConsumePackageLua.leaf:Value("_dataId"), 1, 0, function(result)
        NForestRoot.Broadcast("_stuffUpdate", nil)
    end)
end

UIConsumePackageLua.Detail = {}

function UIConsumePackageLua.Detail.Event(self)
    NContainerLobby.Instance:OverLayerView("UIDetailsinformation", SelectedIntent())
end

UIConsumePackageLua.Compose = {}

function UIConsumePackageLua.Compose.Event(self)
    NContainerLobby.Instance:OverLayerView("UIComposePanel", SelectedIntent())
end
