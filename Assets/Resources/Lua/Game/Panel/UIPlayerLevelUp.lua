-- The level-up view (NEventLevelUp opens it once the player's level rose): the new level.
UIPlayerLevelUp = {}

function UIPlayerLevelUp.OpenPanel(self, intent)
    self:Push("_playerLevel", NGlobal.MGame.playerInfo.Level)
end
