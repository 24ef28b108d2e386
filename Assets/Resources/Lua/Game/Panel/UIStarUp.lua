-- A card gone up a star (NUICardInfoPackage.ShowStarUp opens it with the hero's "_cardId"): its
-- name and its stars now.
UIStarUp = {}

function UIStarUp.OpenPanel(self, intent)
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(intent:Value("_cardId"))
    self:Push("_name", NManagerGame.QualityNameText(card.Quality, card.ActorId))
    self:Push("_star", NManagerLanguage.TextByKeyAndValue("card_star", card.Star))
end
