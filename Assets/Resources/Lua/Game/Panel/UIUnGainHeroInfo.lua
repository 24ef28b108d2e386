-- A hero the player does not own yet (OpenUnGainHeroInfoPanel opens it with its "actorId"): its
-- portrait, name and ratings.
UIUnGainHeroInfo = {}

function UIUnGainHeroInfo.OpenPanel(self, intent)
    self:Push("_actorId", intent:Value("actorId"))
end
