-- The note of the player's guild: as the guild has it, then as he typed it.
UIEditNote = {}

function UIEditNote.OpenPanel(self, intent)
    NToLuaInterface.RequestGuildPage(function(info)
        NLuaToUnity.FindGameObjectAsComponent("UIEditNote/Note", "UIInput").value = info.Note
    end)
end

UIEditNote.Save = {}

function UIEditNote.Save.Event(self)
    NToLuaInterface.RequestEditNote(GuildInput("UIEditNote/Note"), function(note)
        NContainerLobby.Instance:BackView()
    end)
end
