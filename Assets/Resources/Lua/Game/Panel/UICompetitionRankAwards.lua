-- The arena's ranking awards (UI/Lobby/Lua/UICompetitionRankAwards, over the arena): the award of
-- the player's ranking (NSysRankingAward) and its diamonds; take, and back to the arena.
UICompetitionRankAwards = { Take = {} }

-- RankingType.RT_ARENA, and the award type of diamonds.
local ArenaRanking = 1
local Diamonds = 1

local view
local award

function UICompetitionRankAwards.OpenPanel(self, intent)
    view = self
    award = NGlobal.SysRankingAwardList:GetCompetitionAwardsByRank(NGlobal.MGame.CompetionPackage.CurRank)
    self:Push("_competitionAwardDiamonds", award ~= nil and award:AwardCountByType(Diamonds) or 0)
end

function UICompetitionRankAwards.Take.Event(button)
    if award == nil then
        return
    end
    NToLuaInterface.RequestGetRankAwards(award.ID, ArenaRanking, function(response)
        view:Push("_competitionAwardTaken", NManagerLanguage.TextByKeyAndValue("competition_award_taken"))
    end)
end
