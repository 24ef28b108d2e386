-- Equips a card with every item it can wear at once (opened with the hero's "_cardId"): the card,
-- and Equip puts the items on at the server.
UIOneEquipItem = {}

local actorId

function UIOneEquipItem.Awake(self)
    OnCardButton(self, "Equip", function()
        local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(actorId)
        NToLuaInterface.RequestOneKeyEquip(card.Id, function()
            NContainerLobby.Instance:BackView()
        end)
    end)
end

function UIOneEquipItem.OpenPanel(self, intent)
    actorId = intent:Value("_cardId")
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfo(actorId)
    self:Push("_name", NManagerGame.QualityNameText(card.Quality, actorId))
end
