-- The lobby's description tip (NContainerLobby.OpenCommonDescTips / CloseCommonDescTips).
UILuaCommonDescTips = {}

function UILuaCommonDescTips.OnOpen(self, intent)
    self:OpenPanel(intent)
end

function UILuaCommonDescTips.OnClose(self)
    self:ClosePanel()
end
