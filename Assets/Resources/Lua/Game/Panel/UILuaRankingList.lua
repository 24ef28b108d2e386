-- The ranking list (OpenRankPanel): opened on a ranking ("_rankKind"), it asks the server for it
-- and shows its players and the player's own place.
UILuaRankingList = {}

function UILuaRankingList.OpenPanel(self, intent)
    local kind = intent:Value("_rankKind")
    NToLuaInterface.RequestAllRankData(kind, function()
        local ranks = NGlobal.MGame.RankPackage
        self:Push("_rankList", ranks:GetRankDataByType(kind))
        self:Push("_myRank", ranks:GetMyRankData(kind).Ranking)
    end)
end
