-- The note of the player's guild, as he typed it.
UIEditNote = {}
UIEditNote.Save = {}

function UIEditNote.Save.Event(self)
    NToLuaInterface.RequestEditNote(GuildInput("UIEditNote/Note"), function(note)
        NContainerLobby.Instance:BackView()
    end)
end
