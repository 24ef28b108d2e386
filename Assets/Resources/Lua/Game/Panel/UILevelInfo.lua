-- A level's info (opened with "LevelInfoId", the level's id as text): its name, story, stars, the
-- hearts it costs and the tries left today; Start goes to the team of its kind, MopUp sweeps a level
-- won with three stars. A mop-up's answer ("_UpdataLevelUp") shows the new tries.
UILevelInfo = { Start = {}, MopUp = {} }

-- The team each kind of level starts with: ordinary and elite levels the dungeon team, become
-- levels the become team, a trial the practice team of its chapter; online, the co-op team, whose
-- owner makes the room (PlayerTeamIndex; the game binds no enum's names to Lua).
local DungeonTeam = 1   -- PlayerTeamIndex.Dungeon
local CoOpTeam = 2      -- PlayerTeamIndex.PlayerTeam_Mpve
local BecomeTeam = 5    -- PlayerTeamIndex.Become
-- PlayerTeamIndex.PlayerTeam_Practice_Physic, _Magic, _Gold and _Exp, by the trial's chapter.
local TrialTeams = { 6, 7, 9, 10 }
-- The kinds of level with a team of their own (LevelType).
local BecomeLevel = 5   -- LevelType.ELTypeBecome
local TrialLevel = 6    -- LevelType.ELTypePractice

function UILevelInfo.Awake(self)
    self:RegisterEvent("_UpdataLevelUp", function(key, intent)
        UILevelInfo.Show(self, tonumber(intent:Value("LevelInfoId")))
    end)
end

function UILevelInfo.OpenPanel(self, intent)
    UILevelInfo.Show(self, tonumber(intent:Value("LevelInfoId")))
end

function UILevelInfo.Show(self, levelId)
    local map = NGlobal.MapInfoList:GetItemByIndex(levelId)
    local level = NGlobal.MGame:LevelDataByLevelId(levelId)
    UILevelInfo.levelId = levelId
    NGlobal.MGame.SelectLevelID = levelId
    NGlobal.MGame.SelectLevelType = map.type
    self:Push("_levelName", map.Name)
    self:Push("_levelDesc", map.Description)
    self:Push("_levelHeart", map.heartReq)
    self:Push("_levelStar", level ~= nil and level.Star or 0)
    if map.dailyFreeCount > 0 then
        local used = level ~= nil and level.DailyCount or 0
        self:Push("_levelCount", string.format("%d/%d", map.dailyFreeCount - used, map.dailyFreeCount))
    else
        self:Push("_levelCount", "")
    end
end

-- The level can be played now: the hearts are there (else the player may buy some) and a try is
-- left today (else the player may buy one).
local function CanPlay(map, level)
    if NGlobal.MGame.syncHeart.Heart < map.heartReq then
        NContainerLobby.Instance:EventBuyHeart()
        return false
    end
    if map.dailyFreeCount > 0 and level ~= nil and level.DailyCount >= map.dailyFreeCount then
        NContainerLobby.Instance:OnBuyDailyCount(level.DailyBuyCount, map.ID)
        return false
    end
    return true
end

function UILevelInfo.Start.Event(button)
    local map = NGlobal.MapInfoList:GetItemByIndex(UILevelInfo.levelId)
    if not CanPlay(map, NGlobal.MGame:LevelDataByLevelId(map.ID)) then
        return
    end
    if NGlobal.MGame.IsOnline then
        NToLuaInterface.RequestPlayerTeam(CoOpTeam, true)
        return
    end
    local team = DungeonTeam
    if map.type == BecomeLevel then
        team = BecomeTeam
    elseif map.type == TrialLevel then
        team = TrialTeams[map.chapter]
    end
    NToLuaInterface.RequestPlayerTeam(team, false)
end

function UILevelInfo.MopUp.Event(button)
    local map = NGlobal.MapInfoList:GetItemByIndex(UILevelInfo.levelId)
    local level = NGlobal.MGame:LevelDataByLevelId(map.ID)
    if level == nil or level.Star < 3 then
        NContainerLobby.Instance:OpenTips(NManagerLanguage.TextByKeyAndValue(97500))
        return
    end
    if CanPlay(map, level) then
        NToLuaInterface.RequestLevelMopUp(map.ID, 1)
    end
end
