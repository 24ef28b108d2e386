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

-- The VIP panel's privileges (its table of NVIPTableCell pages): a page for each VIP level from 1
-- that the VIP table has, the page's text NVIPTableCell's (601 for level 1).
VipPrivileges = {}

function VipPrivileges.InitData(self, data)
    self.TableView:TableChange()
end

function VipPrivileges.CellCount(self)
    local count = 0
    while NGlobal.VipList:Vip(count + 1) ~= nil do
        count = count + 1
    end
    return count
end

function VipPrivileges.CellData(self, index)
    return index
end

-- The gift pack of the VIP level the panel shows (NVIPTableData pushes "_vipGiftPacks" as it
-- turns to a level): its price, its awards and whether it is bought; Buy buys it.
VipGiftPack = {}

function VipGiftPack.Awake(self)
    self:RegisterEvent("_vipGiftPacks", function(key, value)
        VipGiftPack.Show(self)
    end)
end

function VipGiftPack.Show(self)
    local level = NGlobal.MGame.TramsVipLevel
    local vip = NGlobal.VipList:Vip(level)
    self:Push("_giftPrice", vip ~= nil and vip.Buy_SoldRmb or 0)
    self:Push("_giftAwards", NGlobal.VipList:GetVipAwards(level))
    self:Push("_giftState", NManagerLanguage.TextByKeyAndValue(NGlobal.MGame:GetVipGiftPacksState(level) == 1 and 97300 or 97301))
end

-- The answer brings only the packs' states: the price paid and the gold given are taken into the
-- player's figures here (AddRewardCurrencies), and the items asked for again.
VipGiftPack.Buy = {}

function VipGiftPack.Buy.Event(self)
    local level = NGlobal.MGame.TramsVipLevel
    NToLuaInterface.RequestBuyVipGiftPacks(level, function(response)
        NGlobal.MGame:SubPlayerRmb(NGlobal.VipList:Vip(level).Buy_SoldRmb)
        AddRewardCurrencies(NGlobal.VipList:GetVipAwards(level))
        NGlobal.MGame.StuffInfoPackage:LoadData(function()
            NForestRoot.Broadcast("_stuffUpdate", nil)
        end)
        NForestRoot.Broadcast("_playerInfoUpdate", nil)
        VipGiftPack.Show(self.LuaScripts[1])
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

-- The bag's screens (UIStuffPackage, the menu's bag, and UIConsumePackage, the consumables): their
-- tabs' leaf selects the first item of each tab it shows and shows Use for an item that has a
-- use; their buttons act on the item selected ("_dataId", a player's item), which each reads from
-- the tabs' leaf of its own view (its LuaScripts).
UIConsumePackageLua = {}

local ExpItem = 1      -- EConsumeType.ECT_Exp
local VipItem = 16     -- EConsumeType.ECT_VIP_EXP_ITEM

-- The item table's row of the player's item, or nil.
local function ItemRow(id)
    local stuff = NGlobal.MGame.StuffInfoPackage:GetStuffInfo(id)
    if stuff == nil then
        return nil
    end
    return NGlobal.SysItemInfoList:GetItemByIndex(stuff.ItemId)
end

-- An exp potion feeds a card, the arena ticket gives a fight, a VIP card counts toward the VIP
-- level; other items have no use in the bag.
local function CanUse(id)
    local row = ItemRow(id)
    return row ~= nil and (row.ConsumeType == ExpItem or row.ConsumeType == VipItem
        or row.ID == NGlobal.SysConfig:GetIntConfigValue("pvpItemId"))
end

function UIConsumePackageLua.Awake(self)
    self:RegisterEvent("_tabChange", function(key, value)
        self:Push("_dataInit", 0)
    end)
    self:RegisterEvent("_dataId", function(key, id)
        self:Push("_canUse", CanUse(id))
    end)
end

local function Selected(button)
    return button.LuaScripts[1]:Value("_dataId")
end

local function SelectedIntent(button)
    local intent = NIntent.Create()
    intent:Push("_dataId", Selected(button))
    return intent
end

-- Use, as the game's own callers use each kind: a potion through the cards' experience view, the
-- arena ticket after the arena's question.
UIConsumePackageLua.Use = {}

function UIConsumePackageLua.Use.Event(self)
    local id = Selected(self)
    local row = ItemRow(id)
    local done = function(result)
        NForestRoot.Broadcast("_stuffUpdate", nil)
        NForestRoot.Broadcast("_playerInfoUpdate", nil)
    end
    if row.ConsumeType == ExpItem then
        local intent = SelectedIntent(self)
        intent:Push("_count", NGlobal.MGame.StuffInfoPackage:StuffCount(id))
        NContainerLobby.Instance:OverLayerView("UIAddExp", intent)
    elseif row.ConsumeType == VipItem then
        NToLuaInterface.RequestAddExp(id, 1, 0, done)
    else
        local text = NManagerLanguage.TextByKeyAndValue("addPvp_item", NGlobal.MGame.StuffInfoPackage:StuffCount(id))
        NContainerLobby.Instance:CreateCustomInfo(text, NManagerLanguage.TextByKeyAndValue(2000),
            NManagerLanguage.TextByKeyAndValue(196), 1, function()
                NToLuaInterface.RequestAddExp(id, 1, 0, done)
            end, nil)
    end
end

UIConsumePackageLua.Detail = {}

function UIConsumePackageLua.Detail.Event(self)
    NContainerLobby.Instance:OverLayerView("UIDetailsinformation", SelectedIntent(self))
end

UIConsumePackageLua.Compose = {}

function UIConsumePackageLua.Compose.Event(self)
    NContainerLobby.Instance:OverLayerView("UIComposePanel", SelectedIntent(self))
end

UIConsumePackageLua.Sell = {}

function UIConsumePackageLua.Sell.Event(self)
    NContainerLobby.Instance:OverLayerView("UISoldPanel", SelectedIntent(self))
end
