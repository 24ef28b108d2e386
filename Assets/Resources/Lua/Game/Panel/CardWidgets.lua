-- The Lua widgets of the card screens that are C# views (their widgets name these classes).

-- The skill tab of the card info (UICardInfo), which keeps the card the view shows: when the view
-- pushes "_skillInit" (for each card it shows) it shows each skill's level, or that it is still
-- locked, and the player's skill points. An open skill's button raises it one level at the server,
-- and the tab shows the card as it comes back; with no points left, it offers to buy them; a skill
-- at the card's level goes no higher.
CardSkills = {}

-- ESkillType by the letter of the skill's row.
local SkillTypes = { F = 0, J = 1, A = 2, P = 3 }
-- The tab shown last, and its card.
local skills, actorId

function CardSkills.Awake(self)
    self:RegisterEvent("_skillInit", function()
        skills = self
        actorId = self:Value("CardInfoData").ActorId
        CardSkills.Show()
    end)
end

function CardSkills.Show()
    local cards = NGlobal.MGame.CardInfoPackage
    local card = cards:GetOwnedCardInfo(actorId)
    for letter, skillType in pairs(SkillTypes) do
        local text = NManagerLanguage.TextByKeyAndValue("skill_locked")
        if cards:SkillUnlock(actorId, skillType) then
            text = "LV." .. cards:SkillLevelByType(card, skillType)
        end
        skills:Push("_skillLevel" .. letter, text)
    end
    skills:Push("_skillPoint", NGlobal.MGame.syncSkill.SkillPoint)
end

for letter, skillType in pairs(SkillTypes) do
    CardSkills["Up" .. letter] = {
        Event = function(self)
            local cards = NGlobal.MGame.CardInfoPackage
            if not cards:SkillUnlock(actorId, skillType) then
                return
            end
            if NGlobal.MGame:IsSkillPointEmpty() then
                CardSkills.BuyPoints()
                return
            end
            -- A skill stays at most at the card's level (NDataCardPackage.CardCanAddSkill).
            local card = cards:GetOwnedCardInfo(actorId)
            if cards:SkillLevelByType(card, skillType) >= card.Level then
                NContainerLobby.Instance:OpenTips(NManagerLanguage.TextByKeyAndValue(97204))
                return
            end
            NToLuaInterface.RequestSkillUp(card.Id, cards:SkillLevelIndexByType(skillType), 1, CardSkills.Show)
        end,
    }
end

-- Skill points for the diamonds of the day's next purchase (AddSkillPointGold counts from 1), once
-- the player confirms (a two-button message, EMessageType.EMT_TWOBTN).
function CardSkills.BuyPoints()
    local bought = NGlobal.MGame.syncSkill.DailyCurrentCount
    local text = NManagerLanguage.TextByKeyAndValue(97200, NGlobal.MGame:AddSkillPointGold(bought + 1), bought)
    NContainerLobby.Instance:CreateInfo(text, 1, function()
        NToLuaInterface.RequestBuySkill(CardSkills.Show)
    end, nil)
end

-- The card info's Detail: the card's figures.
CardSkills.Detail = {
    Event = function(self)
        local intent = NIntent.Create()
        intent:Push("_cardId", actorId)
        NContainerLobby.Instance:OverLayerView("UICardDetail", intent)
    end,
}

-- The card info's Potion: the experience view, to feed the potion to the card.
CardPotion = {
    Event = function(self)
        OpenAddExp()
    end,
}

-- A card package row's level, for an owned card (the row pushes the hero's "_cardId").
CardRowLevel = {}

function CardRowLevel.Awake(self)
    self:RegisterEvent("_cardId", function(key, value)
        local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(value)
        self:Push("_level", card ~= nil and "LV." .. card.Level or "")
    end)
end

-- Closes its view when the view pushes "_closeView" (the equipment view, once the item is on).
CardViewClose = {}

function CardViewClose.Awake(self)
    self:RegisterEvent("_closeView", function()
        NContainerLobby.Instance:BackView()
    end)
end
