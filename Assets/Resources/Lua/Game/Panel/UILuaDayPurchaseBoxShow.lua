-- The day's purchase box (a Lua view); the C# makes no call of its own into it.
UILuaDayPurchaseBoxShow = {}
