-- The player's talents (the lobby menu's talent screen): the attack and the defence tree, three
-- rows each, a talent's name, rank and quality on its row; a row opens its talent's point (or,
-- locked, what it asks), Detail the talents' sum.
UILuaTalent = {}

local view
-- NSysTalentInfo's Type of each tree, by the letter of its rows.
local Trees = { A = 1, D = 2 }

function UILuaTalent.Awake(self)
    view = self
    for letter, tree in pairs(Trees) do
        for row = 1, 3 do
            OnCardButton(self, letter .. row, function()
                UILuaTalent.Open(tree, row)
            end)
        end
    end
end

function UILuaTalent.OpenPanel(self, intent)
    UILuaTalent.Show()
end

function UILuaTalent.Show()
    for letter, tree in pairs(Trees) do
        for row = 1, 3 do
            local talent = NGlobal.MGame.TalentPackage:GetSysTalentInfoByIndexAndType(row - 1, tree)
            view:Push("_talent" .. letter .. row, talent and UILuaTalent.Text(talent.SysTalentID) or "")
        end
    end
end

-- A talent's name, rank and quality, as the player has it.
function UILuaTalent.Text(sysTalentId)
    local sysTalent = UILuaTalent.SysTalent(sysTalentId)
    local talent = NGlobal.MGame.TalentPackage:GetPlayerTalentInfoBySysTalentID(sysTalentId)
    local name = NManagerLanguage.TextByKeyAndValue("talent_" .. sysTalent.AttributeType)
    if talent == nil then
        return name
    end
    return NManagerLanguage.TextByKeyAndValue("talent_rank", name, talent.Rank, talent.Quality)
end

function UILuaTalent.SysTalent(sysTalentId)
    for tree = 1, 2 do
        local index = 0
        local talent = NGlobal.MGame.TalentPackage:GetSysTalentInfoByIndexAndType(index, tree)
        while talent ~= nil do
            if talent.SysTalentID == sysTalentId then
                return talent
            end
            index = index + 1
            talent = NGlobal.MGame.TalentPackage:GetSysTalentInfoByIndexAndType(index, tree)
        end
    end
end

function UILuaTalent.Open(tree, row)
    local talent = NGlobal.MGame.TalentPackage:GetSysTalentInfoByIndexAndType(row - 1, tree)
    if talent == nil then
        return
    end
    local intent = NIntent.Create()
    intent:Push("talentId", talent.SysTalentID)
    if talent.TeamLevel > NGlobal.MGame.playerInfo.Level then
        NContainerLobby.Instance:OverLayerView("UILuaTalentConditionInfo", intent)
    else
        NContainerLobby.Instance:OverLayerView("UILuaTalentAddPointInfo", intent)
    end
end
