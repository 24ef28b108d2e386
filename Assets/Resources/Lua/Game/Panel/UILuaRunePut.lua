-- Puts a rune into an empty slot (the rune screen opens it with the slot: actorId, quality,
-- sequence): the bag's rune tab, and the first of the player's runes of the slot's line goes in.
-- Back on the rune screen, the slot shows it.
UILuaRunePut = {}

local slot

function UILuaRunePut.Awake(self)
    OnCardButton(self, "Put", function()
        UILuaRunePut.Put(self, NToLuaInterface.RequestPutRune)
    end)
end

function UILuaRunePut.OpenPanel(self, intent)
    slot = intent
    UILuaRunePut.ShowRunes(self)
end

-- The bag's rune tab (4), which holds the consumables too.
function UILuaRunePut.ShowRunes(self)
    self:Push("_tableIndex", 4)
    self:Push("_runes", nil)
end

-- The first rune of the slot's line into the slot through request (put, or cover a rune already
-- there).
function UILuaRunePut.Put(self, request)
    local runes = NGlobal.MGame.StuffInfoPackage:GetAllRuneByQuality(slot:Value("quality"))
    local stuff = runes.Count > 0 and runes:get_Item(0) or nil
    if stuff == nil then
        NContainerLobby.Instance:OpenTips(NManagerLanguage.TextByKeyAndValue("rune_slot_6"))
        return
    end
    local actorId = slot:Value("actorId")
    request(actorId, slot:Value("quality"), slot:Value("sequence"), stuff.ItemId, function()
        NContainerLobby.Instance:BackView()
        UILuaMainRune.Show(actorId)
    end)
end
