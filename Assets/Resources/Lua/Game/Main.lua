-- The game's global Lua functions that the C# calls by name (NConstValue.LuaMainPath, loaded when
-- the Lua state starts). Each part of the game keeps its own in a module of Game.Data, required
-- here.
require "Game.Data.Cards"
