-- The level map's box show, over the map, which opens it on one of its chapter's star boxes
-- (LevelMapBoxes: "_chapter", "_pveType", "_starAwardIndex"): the stars the box needs and its
-- award (the chapter star award table's row); its Close goes back (LobbyBack).
UILuaLevelMapBoxShow = {}

function UILuaLevelMapBoxShow.OpenPanel(self, intent)
    local box = NGlobal.SysChapterStarAward:GetSingleChapterStarAward(intent:Value("_chapter"), intent:Value("_pveType"), intent:Value("_starAwardIndex"))
    self:Push("_boxStars", box.Star_Req)
    self:Push("_boxAward", RewardText(box.Award_Type_1, 0, box.Award_Count_1))
end
