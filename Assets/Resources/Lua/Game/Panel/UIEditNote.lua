-- The note of the player's guild: as the guild has it, then as he typed it.
UIEditNote = {}

-- The input is found while the view is open: the answer may come after Back has closed it.
function UIEditNote.OpenPanel(self, intent)
    local note = NLuaToUnity.FindGameObjectAsComponent("UIEditNote/Note", "UIInput")
    NToLuaInterface.RequestGuildPage(function(info)
        note.value = info.Note
    end)
end

UIEditNote.Save = {}

function UIEditNote.Save.Event(self)
    NToLuaInterface.RequestEditNote(GuildInput("UIEditNote/Note"), function(note)
        NContainerLobby.Instance:BackView()
    end)
end
