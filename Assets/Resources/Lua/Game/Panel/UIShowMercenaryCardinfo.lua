-- A card the player sent as a mercenary: its name and level.
UIShowMercenaryCardinfo = {}

function UIShowMercenaryCardinfo.OpenPanel(self, intent)
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfoById(intent:Value("cardId"))
    self:Push("_name", NGlobal.SysActorList:GetItemByIndex(card.ActorId).Name)
    self:Push("_level", card.Level)
end
