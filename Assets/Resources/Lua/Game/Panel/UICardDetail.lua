-- A card's figures (the card info's Detail opens it with the hero's "_cardId"): health, attacks,
-- defences and speed, as the server gives them.
UICardDetail = {}

function UICardDetail.OpenPanel(self, intent)
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(intent:Value("_cardId"))
    self:Push("_name", NManagerGame.QualityNameText(card.Quality, card.ActorId))
    self:Push("_blood", card.Blood)
    self:Push("_physicalAttack", card.PhysicalAttack)
    self:Push("_magicAttack", card.MagicAttack)
    self:Push("_physicalDefence", card.PhysicalDefence)
    self:Push("_magicDefence", card.MagicDefence)
    self:Push("_speed", card.Speed)
end
