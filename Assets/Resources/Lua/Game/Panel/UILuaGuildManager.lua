-- The management of the player's guild: who applies, the members, the note, the mail to all.
UILuaGuildManager = {}
UILuaGuildManager.Apply = GuildScreen("UILuaApplyGuid")
UILuaGuildManager.Members = GuildScreen("UILuaMemberManager")
