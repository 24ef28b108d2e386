-- The game's global Lua functions that the C# calls by name (NConstValue.LuaMainPath, loaded when
-- the Lua state starts). Each part of the game keeps its own in a module of Game.Data, required
-- here.
require "Game.Data.Modes"
require "Game.Data.Items"
require "Game.Data.Guild"
require "Game.Data.Lobby"
require "Game.Data.Events"
require "Game.Data.Cards"
