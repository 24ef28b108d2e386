-- The modes' global functions that the C# calls: the demon tower's panel and the online arena's
-- rooms.

-- The tower's panel opens on the layer the server holds now (the lobby map's button, and the
-- return from a tower battle).
function OpenDemonTowerPanel()
    NToLuaInterface.RequestDemonTowerSync(function()
        NContainerLobby.Instance:ReplaceView("UILuaPata", nil)
    end)
end

-- The online arena's rooms (UIOnLine's PvP buttons): the player makes one and waits in it, or
-- enters one by its number.
function MPVPCreateRoom()
    NGlobal.MGame.MPVPPackage:CreateRoom(function(roomId)
        NContainerLobby.Instance:ReplaceView("UILuaOnLinePVP", nil)
    end)
end

function MPVPEnterRoom(number)
    NGlobal.MGame.MPVPPackage:EnterRoom(number, function(response)
        NContainerLobby.Instance:ReplaceView("UILuaOnLinePVP", nil)
    end)
end
