-- The level map's box show. No C# opens it or calls into it, so it has only its close button.
UILuaLevelMapBoxShow = { Close = {} }

function UILuaLevelMapBoxShow.Close.Event(button)
    NContainerLobby.Instance:BackView()
end
