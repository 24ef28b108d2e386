-- The talents' sum (the talent screen's Detail): the ranks the player has in each tree.
require "Game.Panel.UILuaTalent"

UITalentPropDetail = {}

function UITalentPropDetail.OpenPanel(self, intent)
    for letter, tree in pairs({ A = 1, D = 2 }) do
        local ranks, index = 0, 0
        local sysTalent = NGlobal.MGame.TalentPackage:GetSysTalentInfoByIndexAndType(index, tree)
        while sysTalent ~= nil do
            local talent = NGlobal.MGame.TalentPackage:GetPlayerTalentInfoBySysTalentID(sysTalent.SysTalentID)
            ranks = ranks + (talent and talent.Rank or 0)
            index = index + 1
            sysTalent = NGlobal.MGame.TalentPackage:GetSysTalentInfoByIndexAndType(index, tree)
        end
        self:Push("_ranks" .. letter, ranks)
    end
end
