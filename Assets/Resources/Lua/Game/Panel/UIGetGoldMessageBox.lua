-- The box that offers gold (a Lua view); the C# makes no call of its own into it.
UIGetGoldMessageBox = {}
