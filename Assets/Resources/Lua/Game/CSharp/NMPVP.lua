-- The online arena's room as its views share it (UIOnLine loads this class): the room's events
-- (MPVPEventStatus) go to the handler the view on show has set for them.
NMPVP = {}

-- MPVPEventStatus.
NMPVP.SyncCards = 1
NMPVP.EnterRoom = 2
NMPVP.ExitRoom = 3
NMPVP.DimissRoom = 4
NMPVP.Ready = 5
NMPVP.OtherConfirm = 7
NMPVP.ReadySelectActor = 8
-- MPVPTitle.
NMPVP.Owner = 1
NMPVP.Guester = 2

local handlers = {}

-- The view's handlers by event; the events no handler is set for pass unseen.
function NMPVP.Listen(viewHandlers)
    handlers = viewHandlers
    local package = NGlobal.MGame.MPVPPackage
    for _, status in ipairs({ NMPVP.SyncCards, NMPVP.EnterRoom, NMPVP.ExitRoom, NMPVP.DimissRoom, NMPVP.Ready,
            NMPVP.OtherConfirm, NMPVP.ReadySelectActor }) do
        package:RegisterEvent(status, function()
            if handlers[status] ~= nil then
                handlers[status]()
            end
        end)
    end
end

-- The name of the player of that side, empty while the side is not taken.
function NMPVP.PlayerName(title)
    local player = NGlobal.MGame.MPVPPackage:GetPlayerInfo(title)
    return player ~= nil and player.NickName or ""
end
