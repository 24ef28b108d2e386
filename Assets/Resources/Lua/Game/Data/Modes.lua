-- The modes' global functions that the C# calls: the demon tower's panel and the online arena's
-- rooms.

-- The tower's panel opens on the layer the server holds now (the lobby map's button, and the
-- return from a tower battle).
function OpenDemonTowerPanel()
    NToLuaInterface.RequestDemonTowerSync(function()
        NContainerLobby.Instance:ReplaceView("UILuaPata", nil)
    end)
end
