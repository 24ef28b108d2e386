-- The lobby's description tip (NContainerLobby.OpenCommonDescTips / CloseCommonDescTips): the
-- name and description of what it is opened on, by "type" (1 a monster, 2 a hero, 3 an item) and
-- "id".
UILuaCommonDescTips = {}

function UILuaCommonDescTips.OnOpen(self, intent)
    NContainerLobby.Instance:OverLayerView("UILuaCommonDescTips", intent)
end

function UILuaCommonDescTips.OnClose(self)
    if NContainerLobby.Instance:TopViewName() == "UILuaCommonDescTips" then
        NContainerLobby.Instance:BackView()
    end
end

function UILuaCommonDescTips.OpenPanel(self, intent)
    local kind = intent:Value("type")
    local id = intent:Value("id")
    local name, desc = "", ""
    if kind == 1 then
        local monster = NGlobal.MonsterInfoList:GetItemByIndex(id)
        name, desc = monster.Name, monster.Introduce
    elseif kind == 2 then
        local hero = NGlobal.SysActorList:GetItemByIndex(id)
        name, desc = hero.Name, hero.Slogan
    elseif kind == 3 then
        local item = NGlobal.SysItemInfoList:GetItemByIndex(id)
        name, desc = item.Name, item.Description
    end
    self:Push("_descName", name)
    self:Push("_descText", desc)
end
