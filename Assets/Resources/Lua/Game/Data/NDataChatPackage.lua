-- The chat (NConstValue.LuaChatPath), run by the lobby once the server opens chat: each message
-- that reaches a room, the player's own once the chat service took it (NChatSDKController calls
-- OnReceiveMsgToLua with its GotyeMsgToLua), goes to the chat view.
NDataChatPackage = {}

function OnReceiveMsgToLua(msg)
    if NDataChatPackage.view ~= nil then
        UILuaChat.ShowMsg(NDataChatPackage.view, msg)
    end
end
