-- What a pool of the lotto may give (a Lua view, OpenShowRewardsPanel): the pool's award list of
-- the lotto notice table, pushed for the view's list.
UIShowLottoAwards = {}

function UIShowLottoAwards.OpenPanel(self, intent)
    self:Push("_lottoAwards", NGlobal.LottoAwardNoticeList:GetShowLottoAwardsByType(intent:Value("_lottoPool")))
end
