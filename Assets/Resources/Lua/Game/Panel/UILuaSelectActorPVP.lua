-- The online arena's picking (UI/Lobby/Lua/UILuaSelectActorPVP): how many heroes each side has
-- confirmed; pick confirms the strongest hero the player may still take, ready sends the picks.
-- Once both sides have their heroes the two teams face each other (UILuaAPVPSelectActor).
UILuaSelectActorPVP = { Pick = {}, Ready = {} }

local view

function UILuaSelectActorPVP.OpenPanel(self, intent)
    view = self
    NMPVP.Listen({
        [NMPVP.SyncCards] = UILuaSelectActorPVP.Show,
        [NMPVP.Ready] = function()
            if NGlobal.MGame.MPVPPackage:IsSelectOver() then
                NContainerLobby.Instance:ReplaceView("UILuaAPVPSelectActor", nil)
            end
        end,
    })
    UILuaSelectActorPVP.Show()
end

function UILuaSelectActorPVP.Show()
    local package = NGlobal.MGame.MPVPPackage
    view:Push("_mpvpMyPower", package:GetCardsFightNumber(package.RoomTitle))
    view:Push("_mpvpOtherPower", package:GetCardsFightNumber(package.RoomOtherTitle))
end

function UILuaSelectActorPVP.Pick.Event(button)
    local package = NGlobal.MGame.MPVPPackage
    package:ConfirmCardInfo(package:GetMaxFightNumber())
    UILuaSelectActorPVP.Show()
end

function UILuaSelectActorPVP.Ready.Event(button)
    NGlobal.MGame.MPVPPackage:Ready()
end
