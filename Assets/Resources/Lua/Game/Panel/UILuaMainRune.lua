-- The runes of a hero (the lobby map's rune button): the player's heroes, each with a button to
-- show its slots (five on each rune line, each with its rune or its state). A slot opens what its
-- state allows: its rune, a rune to put, the check-up of unidentified runes, or its unlock terms.
UILuaMainRune = {}

local view, actorId
-- The slot states (GetSlotState's ERuneSloyState; the game binds no enum's names to Lua) that open
-- a view of their own.
local CanPut = 4            -- ERuneSloyState.CanPut
local HasNoCheckupRune = 5  -- ERuneSloyState.HasNoCheckupRune
local LackRune = 6          -- ERuneSloyState.LackRune
local HasPut = 7            -- ERuneSloyState.HasPut

function UILuaMainRune.Awake(self)
    view = self
    for _, quality in ipairs(NGlobal.SysConfig:GetIntArrayValue("runeLineQuality")) do
        for sequence = 1, 5 do
            OnCardButton(self, "Slot" .. quality .. "_" .. sequence, function()
                UILuaMainRune.OpenSlot(quality, sequence)
            end)
        end
    end
end

function UILuaMainRune.OpenPanel(self, intent)
    self:Push("_heroes", nil)
    UILuaMainRune.Show(NGlobal.MGame.RunePackage:GetCardIdCanPutRune())
end

-- The hero's slots (none before a hero is picked: 0).
function UILuaMainRune.Show(id)
    actorId = id
    if actorId == 0 then
        return
    end
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(actorId)
    local runes = NGlobal.MGame.RunePackage
    view:Push("_hero", NManagerGame.QualityNameText(card.Quality, actorId))
    for _, quality in ipairs(NGlobal.SysConfig:GetIntArrayValue("runeLineQuality")) do
        for sequence = 1, 5 do
            local state = runes:GetSlotState(actorId, quality, sequence)
            local text = NManagerLanguage.TextByKeyAndValue("rune_slot_" .. state)
            if state == HasPut then
                local rune = runes:GetRuneInfo(actorId, quality, sequence)
                text = NManagerLanguage.TextByKeyAndValue("rune_rank", NGlobal.MGame.StuffInfoPackage:GetItemName(rune.ItemId), rune.Rank)
            end
            view:Push("_slot" .. quality .. "_" .. sequence, text)
        end
    end
end

-- A slot's next view, with the slot (actorId, quality, sequence) in its intent.
function UILuaMainRune.OpenSlot(quality, sequence)
    if actorId == 0 then
        return
    end
    local state = NGlobal.MGame.RunePackage:GetSlotState(actorId, quality, sequence)
    local intent = NIntent.Create()
    intent:Push("actorId", actorId)
    intent:Push("quality", quality)
    intent:Push("sequence", sequence)
    if state == HasPut then
        NContainerLobby.Instance:OverLayerView("UILuaRuneInfo", intent)
    elseif state == CanPut then
        NContainerLobby.Instance:OverLayerView("UILuaRunePut", intent)
    elseif state == HasNoCheckupRune then
        NContainerLobby.Instance:OverLayerView("UIRuneCheckup", intent)
    elseif state == LackRune then
        NContainerLobby.Instance:OpenTips(NManagerLanguage.TextByKeyAndValue("rune_slot_6"))
    else
        NContainerLobby.Instance:OverLayerView("UILuaRuneUnlockTips", intent)
    end
end

-- A hero's row of the rune screen: its button shows the hero's slots.
RuneHero = {}

function RuneHero.Awake(self)
    local heroId = 0
    self:RegisterEvent("_cardId", function(key, value)
        heroId = value
    end)
    NLuaToUnity.AddUiButtonClickEventHandler(self.GameObjects[1], function()
        UILuaMainRune.Show(heroId)
    end)
end
