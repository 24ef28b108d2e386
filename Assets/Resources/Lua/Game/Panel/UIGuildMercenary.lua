-- The player's cards he sent to his guild as mercenaries (for its members to hire), each to take
-- back, and the way to send one more.
UIGuildMercenary = {}

function UIGuildMercenary.OpenPanel(self, intent)
    UIGuildMercenary.view = self
    NToLuaInterface.RequestMyMercenary(function(mercenaries)
        self:Push("_mercenaries", mercenaries)
    end)
end

UIGuildMercenary.RefreshPanel = UIGuildMercenary.OpenPanel

UIGuildMercenary.Row = {}

function UIGuildMercenary.Row.DrawCell(self, index, mercenary)
    local card = NGlobal.MGame.CardInfoPackage:GetOwnedCardInfoById(mercenary.OwnedCardId)
    self:Push("_name", NGlobal.SysActorList:GetItemByIndex(card.ActorId).Name)
    GuildRow(self, card)
end

UIGuildMercenary.Info = {}

function UIGuildMercenary.Info.Event(self)
    local intent = NIntent.Create()
    intent:Push("cardId", GuildRowData(self).Id)
    NContainerLobby.Instance:OverLayerView("UIShowMercenaryCardinfo", intent)
end

-- The answer carries nothing: the list is asked for again.
UIGuildMercenary.TakeBack = {}

function UIGuildMercenary.TakeBack.Event(self)
    NToLuaInterface.RequestBackMercenary(GuildRowData(self).Id, function()
        UIGuildMercenary.OpenPanel(UIGuildMercenary.view)
    end)
end

UIGuildMercenary.Send = GuildScreen("UIMercenarySelectActor")
