-- The online arena's two teams face to face (UI/Lobby/Lua/UILuaAPVPSelectActor): each side's
-- power and health; the owner starts the battle.
UILuaAPVPSelectActor = { Fight = {} }

function UILuaAPVPSelectActor.OpenPanel(self, intent)
    local package = NGlobal.MGame.MPVPPackage
    self:Push("_mpvpOwnerPower", package:GetCardsFightNumber(NMPVP.Owner))
    self:Push("_mpvpOwnerHP", package:GetCardsHP(NMPVP.Owner))
    self:Push("_mpvpGuestPower", package:GetCardsFightNumber(NMPVP.Guester))
    self:Push("_mpvpGuestHP", package:GetCardsHP(NMPVP.Guester))
end

function UILuaAPVPSelectActor.Fight.Event(button)
    local package = NGlobal.MGame.MPVPPackage
    if package.IsRoomOwner then
        package:StartGame()
    end
end
