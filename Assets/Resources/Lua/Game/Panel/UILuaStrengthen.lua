-- Strengthens the rune of a slot (the rune's info opens it with the slot): the player's runes as
-- the bag lists them; Add picks one more of the first strengthening stuff (GetAllStrengthenStuff)
-- as material, Strengthen feeds the picked ones to the slot's rune (none picked: it says so), and
-- the rune's rank and experience show as they come back.
require "Game.Panel.UILuaRuneInfo"
require "Game.Panel.UILuaRunePut"

UILuaStrengthen = {}

local slot

function UILuaStrengthen.Awake(self)
    OnCardButton(self, "Add", function()
        local stuffs = NGlobal.MGame.StuffInfoPackage:GetAllStrengthenStuff()
        if stuffs.Count > 0 then
            local stuff = stuffs:get_Item(0)
            NGlobal.MGame.StuffInfoPackage:AddByItemId(stuff.ItemId, true)
            self:Push("_picked", NGlobal.MGame.StuffInfoPackage:GetCountByItemId(stuff.ItemId))
        end
    end)
    OnCardButton(self, "Strengthen", function()
        if self:Value("_picked") == 0 then
            NContainerLobby.Instance:OpenTips(NManagerLanguage.TextByKeyAndValue(97203))
            return
        end
        NToLuaInterface.RuneLevelUpRequest(slot:Value("actorId"), slot:Value("quality"), slot:Value("sequence"), function()
            NGlobal.MGame.StuffInfoPackage:ClearSaveCount()
            self:Push("_picked", 0)
            UILuaRuneInfo.Show(self, slot)
            UILuaRunePut.ShowRunes(self)
            UILuaMainRune.Show(slot:Value("actorId"))
        end)
    end)
end

function UILuaStrengthen.OpenPanel(self, intent)
    slot = intent
    NGlobal.MGame.StuffInfoPackage:ClearSaveCount()
    self:Push("_picked", 0)
    UILuaRuneInfo.Show(self, intent)
    UILuaRunePut.ShowRunes(self)
end
