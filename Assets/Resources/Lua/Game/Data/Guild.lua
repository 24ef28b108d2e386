-- The guild: the global function the C# calls (the lobby map's guild button), and what the guild's
-- screens share; other screens' lists use their tables and rows too.

-- The page of the player's guild, or the guilds he may join or found. It takes the place of the
-- guild screen it is opened from (TapView), so Back never returns to a guild he has left or to
-- the list once he is in one.
function OpenGuildPanel()
    if NGlobal.MGame.playerInfo.GuildId > 0 then
        NContainerLobby.Instance:TapView("UILuaMainGuildMember", nil)
    else
        NContainerLobby.Instance:TapView("UIGuildList", nil)
    end
end

-- The data of the guild's tables: the list (an ArrayList) pushed to the table, a row each.
GuildTable = {}
local lists = {}

function GuildTable.InitData(self, list)
    lists[self.InstanceID] = list
    self.TableView:TableChange()
end

function GuildTable.CellCount(self)
    return lists[self.InstanceID].Count
end

function GuildTable.CellData(self, index)
    return lists[self.InstanceID]:get_Item(index)
end

-- What a row's buttons act on: the row's data, kept under the ids of its buttons (LuaScripts).
local rows = {}

function GuildRow(cell, data)
    for _, button in ipairs(cell.LuaScripts) do
        rows[button.InstanceID] = data
    end
end

function GuildRowData(button)
    return rows[button.InstanceID]
end

-- Buttons that open a guild screen in the place of the one they sit on (a window over the screen
-- is LobbyOpen's).
function GuildScreen(name)
    return { Event = function(self) NContainerLobby.Instance:ReplaceView(name, nil) end }
end

-- A member's row of the guild's member tables: name and role.
GuildMemberRow = {}

function GuildMemberRow.DrawCell(self, index, member)
    self:Push("_name", member.Name)
    self:Push("_role", GuildRoleText(member.GuildRole))
    GuildRow(self, member)
end

-- The text the player typed in an input ("View/Input").
function GuildInput(path)
    return NLuaToUnity.FindGameObjectAsComponent(path, "UIInput").value
end

function GuildRoleText(role)
    return NManagerLanguage.TextByKeyAndValue("guild_role_" .. role)
end
