-- The level map's box show. No C# opens it or calls into it; it has only its close button (LobbyBack).
UILuaLevelMapBoxShow = {}
