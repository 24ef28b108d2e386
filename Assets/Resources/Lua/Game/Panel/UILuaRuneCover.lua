-- Puts another rune into a slot that holds one (the rune's info opens it with the slot); the rune
-- that was there goes back to the bag. As putting a rune (UILuaRunePut).
require "Game.Panel.UILuaRunePut"

UILuaRuneCover = {}

function UILuaRuneCover.Awake(self)
    OnCardButton(self, "Put", function()
        UILuaRunePut.Put(self, NToLuaInterface.RequestCoverRune)
    end)
end

function UILuaRuneCover.OpenPanel(self, intent)
    UILuaRunePut.OpenPanel(self, intent)
end
