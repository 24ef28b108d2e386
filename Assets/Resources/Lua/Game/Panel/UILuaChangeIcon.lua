-- The player's icon in its frame; its Frames button opens the frames (UIChangeIconBg).
UILuaChangeIcon = {}

function UILuaChangeIcon.OpenPanel(self, intent)
    local head = NLuaToUnity.FindGameObjectAsComponent("Head", "PlayerHeadIcon", self.GameObjects[1])
    head:SetPlayerHeadIcon(NGlobal.MGame.IconName, NGlobal.MGame.IconKuang, 0)
end
