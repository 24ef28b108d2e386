-- A cloister row (UI/Lobby/Lua/UILuaCloisterInfo, over the cloister): the guardian of the rank
-- picked, how many heroes it fields and the row's state; the fight (the team screen, then the
-- battle), the reset of a beaten row for diamonds, and back to the cloister.
UILuaCloisterInfo = {}

local view

function UILuaCloisterInfo.OpenPanel(self, intent)
    view = self
    UILuaCloisterInfo.Show()
end

function UILuaCloisterInfo.Show()
    local item = NGlobal.MGame.CloisterPackage:GetItemByRank(NGlobal.MGame.SelectCloisterRank)
    view:Push("_cloisterInfoPlayer", item.PlayerInfo.NickName)
    view:Push("_cloisterInfoLevel", item.PlayerInfo.Level)
    view:Push("_cloisterInfoHeroes", item.OwnedCardInfosCount)
    view:Push("_cloisterInfoState", NManagerLanguage.TextByKeyAndValue(UILuaCloister.StateTexts[item.State]))
end

-- PlayerTeamIndex.PlayerTeam_Cloister, LevelType.Cloister and the cloister's map (NMapInfos).
local CloisterTeam = 13
local CloisterType = 12
local CloisterLevel = 300012

-- The fight is a cloister level: the battle, its loading and the lobby's return read the level
-- chosen here.
UILuaCloisterInfo.Fight = {}

function UILuaCloisterInfo.Fight.Event(button)
    NGlobal.MGame.SelectLevelType = CloisterType
    NGlobal.MGame.SelectLevelID = CloisterLevel
    NToLuaInterface.RequestPlayerTeam(CloisterTeam, false)
end

UILuaCloisterInfo.Reset = {}

function UILuaCloisterInfo.Reset.Event(button)
    local cost = NGlobal.SysConfig:GetIntConfigValue("cloisterResetCostRmb")
    NToLuaInterface.RequestResetCloisterMessage(UILuaCloisterInfo.Show, cost)
end
