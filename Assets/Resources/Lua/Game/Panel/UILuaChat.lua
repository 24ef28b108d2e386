-- The lobby's chat (made by the lobby when chat is open, then closed with CloseChatUI): Open shows
-- the world room, Close hides it, Send sends the text typed (the tree's "_chatInput") to the
-- world room and clears the input. "_chatMsg" is the last message that reached the room (its
-- sender and text, on the lobby), "_worldMsgs" all of them (a Row each).
UILuaChat = {}

function UILuaChat.Awake(self)
    NDataChatPackage.view = self
    local buttons = self.GameObjects
    NLuaToUnity.AddUiButtonClickEventHandler(buttons[1], function() UILuaChat.OpenChatUI(self) end)
    NLuaToUnity.AddUiButtonClickEventHandler(buttons[2], function() UILuaChat.CloseChatUI(self) end)
    NLuaToUnity.AddUiButtonClickEventHandler(buttons[3], function() UILuaChat.Send(self) end)
end

function UILuaChat.OpenChatUI(self)
    self:Push("_chatShow", true)
end

function UILuaChat.CloseChatUI(self)
    self:Push("_chatShow", false)
end

function UILuaChat.Send(self)
    local text = self:Value("_chatInput")
    if text ~= nil and text ~= "" then
        NChatSDKController.CreateAndSendTextMsg(text, true, NChatSDKController.WorldRoomId, nil)
        NLuaToUnity.FindGameObjectAsComponent("UILuaChat/Panel/Input", "UIInput").value = ""
    end
end

function UILuaChat.ShowMsg(self, msg)
    self:Push("_chatMsg", msg.SenderInfo.NickName .. ": " .. msg.Text)
    self:Push("_worldMsgs", NChatSDKController.GetAllNewMsgInOneRoom(1))
end

UILuaChat.Row = {}

function UILuaChat.Row.DrawCell(self, index, msg)
    self:Push("_sender", msg.SenderInfo.NickName)
    self:Push("_text", msg.Text)
end
