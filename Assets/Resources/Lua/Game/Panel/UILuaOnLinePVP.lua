-- The online arena's room (UI/Lobby/Lua/UILuaOnLinePVP): its number and the two players; the
-- owner starts the picking of the heroes once a guest is in (UILuaSelectActorPVP), either player
-- may leave (the owner's leaving ends the room).
UILuaOnLinePVP = { Start = {}, Leave = {} }

local view

function UILuaOnLinePVP.OpenPanel(self, intent)
    view = self
    NMPVP.Listen({
        [NMPVP.SyncCards] = UILuaOnLinePVP.Show,
        [NMPVP.ExitRoom] = UILuaOnLinePVP.Show,
        [NMPVP.DimissRoom] = UILuaOnLinePVP.Back,
        [NMPVP.ReadySelectActor] = function()
            NContainerLobby.Instance:ReplaceView("UILuaSelectActorPVP", nil)
        end,
    })
    UILuaOnLinePVP.Show()
end

function UILuaOnLinePVP.Show()
    view:Push("_mpvpRoom", NGlobal.MGame.MPVPPackage.RoomId)
    view:Push("_mpvpOwner", NMPVP.PlayerName(NMPVP.Owner))
    view:Push("_mpvpGuest", NMPVP.PlayerName(NMPVP.Guester))
end

function UILuaOnLinePVP.Back()
    NContainerLobby.Instance:ReplaceView("UIOnLine", nil)
end

function UILuaOnLinePVP.Start.Event(button)
    local package = NGlobal.MGame.MPVPPackage
    if package:CanStart() then
        package:StartSelect()
    end
end

function UILuaOnLinePVP.Leave.Event(button)
    NGlobal.MGame.MPVPPackage:CancelRoom(function(owner)
        UILuaOnLinePVP.Back()
    end)
end
