-- The rune in a slot (the rune screen opens it with the slot): its name, rank and experience, and
-- the buttons to strengthen it or to put another in its place.
UILuaRuneInfo = {}

local slot

function UILuaRuneInfo.Awake(self)
    OnCardButton(self, "Strengthen", function()
        NContainerLobby.Instance:OverLayerView("UILuaStrengthen", slot)
    end)
    OnCardButton(self, "Cover", function()
        NContainerLobby.Instance:OverLayerView("UILuaRuneCover", slot)
    end)
end

function UILuaRuneInfo.OpenPanel(self, intent)
    slot = intent
    UILuaRuneInfo.Show(self, intent)
end

function UILuaRuneInfo.Show(self, intent)
    local rune = NGlobal.MGame.RunePackage:GetRuneInfo(intent:Value("actorId"), intent:Value("quality"), intent:Value("sequence"))
    self:Push("_rune", NManagerLanguage.TextByKeyAndValue("rune_rank", NGlobal.MGame.StuffInfoPackage:GetItemName(rune.ItemId), rune.Rank))
    self:Push("_exp", rune.TotalExp)
end
