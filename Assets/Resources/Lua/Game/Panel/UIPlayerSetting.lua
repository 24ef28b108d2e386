-- The player's settings (UI/Lobby/UIPlayerSetting): its switches are NStateButtons, run by C#.
UIPlayerSetting = {}
