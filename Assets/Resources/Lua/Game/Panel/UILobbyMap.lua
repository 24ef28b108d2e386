-- The Lua side of the lobby map. UILobbyMap (C#) requires this module when it wakes and calls
-- LobbyMap_OpenPanel(data) each time the map opens, after it has pushed the map's markers into
-- its tree; the map has no Lua-run parts of its own, so the hook has nothing more to do.
function LobbyMap_OpenPanel(data)
end
