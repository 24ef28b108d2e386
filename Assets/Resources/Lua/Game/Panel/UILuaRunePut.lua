-- Puts a rune into an empty slot (the rune screen opens it with the slot: actorId, quality,
-- sequence): the player's runes as the bag lists them, and the first of them goes in. Back on the
-- rune screen, the slot shows it.
UILuaRunePut = {}

local slot

function UILuaRunePut.Awake(self)
    CardBackButton(self)
    OnCardButton(self, "Put", function()
        UILuaRunePut.Put(self, NToLuaInterface.RequestPutRune)
    end)
end

function UILuaRunePut.OpenPanel(self, intent)
    slot = intent
    UILuaRunePut.ShowRunes(self)
end

-- The bag's rune tab (4), whose first rune the table tells ("_tableFirstCell").
function UILuaRunePut.ShowRunes(self)
    self:Push("_tableIndex", 4)
    self:Push("_runes", nil)
end

-- The first rune into the slot through request (put, or cover a rune already there).
function UILuaRunePut.Put(self, request)
    local stuff = NGlobal.MGame.StuffInfoPackage:GetStuffInfo(self:Value("_tableFirstCell"))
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
