-- The server the player is on; Change goes back to the login, where the player picks one.
UIServerList = {}

function UIServerList.OpenPanel(self, intent)
    self:Push("_serverName", NGameConfig.HostAndPort)
end

UIServerList.Change = {}

function UIServerList.Change.Event(button)
    NGlobal.MScene:OpenLoginScene()
end
