-- The arena's ranking awards (UI/Lobby/Lua/UICompetitionRankAwards, over the arena): the award of
-- the best ranking the player has reached, or else the next one to reach (NSysRankingAward), and
-- its diamonds; take (the server refuses an award not reached or taken), and back to the arena.
UICompetitionRankAwards = { Take = {} }

-- RankingType.RT_ARENA, and the award type of diamonds.
local ArenaRanking = 1
local Diamonds = 1

local view
local award

function UICompetitionRankAwards.OpenPanel(self, intent)
    view = self
    local rank = NGlobal.MGame.CompetionPackage.HistoryMaxRanking
    local awards = NGlobal.SysRankingAwardList:GetRankAwardsByType(ArenaRanking)
    award = nil
    for i = 0, awards.Count - 1 do
        if awards:get_Item(i).rank_up <= rank then
            award = awards:get_Item(i)
        end
    end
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
