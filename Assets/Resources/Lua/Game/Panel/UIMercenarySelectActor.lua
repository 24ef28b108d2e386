-- The player's cards, one to send to his guild as a mercenary.
UIMercenarySelectActor = {}

function UIMercenarySelectActor.OpenPanel(self, intent)
    self:Push("_cards", NGlobal.MGame.CardInfoPackage:GetOwnedCardsList())
end

UIMercenarySelectActor.Row = {}

function UIMercenarySelectActor.Row.DrawCell(self, index, card)
    self:Push("_name", NGlobal.SysActorList:GetItemByIndex(card.ActorId).Name)
    self:Push("_level", card.Level)
    GuildRow(self, card)
end

UIMercenarySelectActor.Send = {}

function UIMercenarySelectActor.Send.Event(self)
    NToLuaInterface.RequestSendMercenary(GuildRowData(self).Id, function()
        NContainerLobby.Instance:BackView()
    end)
end
