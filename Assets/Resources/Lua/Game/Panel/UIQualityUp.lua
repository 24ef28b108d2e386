-- A card gone up a quality (UICardQualityUp opens it with the hero's "_cardId"): its name and its
-- quality now.
UIQualityUp = {}

function UIQualityUp.OpenPanel(self, intent)
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(intent:Value("_cardId"))
    self:Push("_name", NManagerGame.QualityNameText(card.Quality, card.ActorId))
    self:Push("_quality", NManagerGame.QualityDescribe(card.Quality, 1))
end
