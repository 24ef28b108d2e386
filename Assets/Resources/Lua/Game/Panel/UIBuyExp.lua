-- Buys experience potions (the experience view's Buy): how many of the player's first potion
-- there are, and Buy gets one more.
UIBuyExp = {}

function UIBuyExp.Awake(self)
    CardBackButton(self)
    OnCardButton(self, "Buy", function()
        local stuff = NGlobal.MGame.StuffInfoPackage:GetStuffInfo(NGlobal.MGame.StuffInfoPackage:ExpStuffId())
        if stuff ~= nil then
            NToLuaInterface.RequestBuyItem(stuff.ItemId, 1, function()
                UIBuyExp.OpenPanel(self)
            end)
        end
    end)
end

function UIBuyExp.OpenPanel(self, intent)
    self:Push("_count", NGlobal.MGame.StuffInfoPackage:StuffCount(NGlobal.MGame.StuffInfoPackage:ExpStuffId()))
end
