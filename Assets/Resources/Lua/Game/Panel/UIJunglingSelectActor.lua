-- The jungling's team (UI/Lobby/Lua/UIJunglingSelectActor, over the jungling): a button for each
-- of the player's first four heroes, with its name and whether it goes; a hero's button takes it
-- into the team (the first free place) or out of it. The team's power against the power the
-- jungling asks; confirm goes back to the jungling, which shows the team's power.
UIJunglingSelectActor = {}

-- JunglingStatus.SELECTED: the hero is in the jungling's team.
local Selected = 2

local view

local function Jungling()
    return NGlobal.MGame.JunglingPackage:GetJunglingPackageDataByID(UILuaAutoJungling.JunglingId)
end

-- The player's card shown by the button of that place (from 1), nil past the last.
local function Card(place)
    local cards = NGlobal.MGame.CardInfoPackage:GetOwnedCardsList()
    return place <= cards.Count and cards:get_Item(place - 1) or nil
end

function UIJunglingSelectActor.OpenPanel(self, intent)
    view = self
    UIJunglingSelectActor.Show()
end

function UIJunglingSelectActor.Show()
    local package = NGlobal.MGame.JunglingPackage
    for place = 1, 4 do
        local card = Card(place)
        if card ~= nil then
            view:Push("_junglingHero" .. place, NGlobal.SysActorList:GetItemByIndex(card.ActorId).Name)
            local goes = package:GetJunglingActorStatus(card.ActorId) == Selected
            view:Push("_junglingHeroIn" .. place, NManagerLanguage.TextByKeyAndValue(goes and "jungling_hero_in" or "jungling_hero_out"))
        end
    end
    local power = package:GetSelectActorPower(Jungling().playerTeamId)
    view:Push("_junglingTeamPower", power)
    view:Push("_junglingTeamRecommend", NGlobal.SysAutoJunglingList:GetAutoJungling(UILuaAutoJungling.JunglingId, power).FightNumRecommend)
end

for place = 1, 4 do
    UIJunglingSelectActor["Hero" .. place] = {
        Event = function(button)
            local card = Card(place)
            if card == nil then
                return
            end
            local package = NGlobal.MGame.JunglingPackage
            local jungling = Jungling()
            local slots = jungling.playerTeamIdList
            local held, free
            for slot = 0, slots.Count - 1 do
                local actorId = slots:get_Item(slot)
                if actorId == card.ActorId then
                    held = slot
                elseif actorId == 0 and free == nil then
                    free = slot
                end
            end
            if held ~= nil then
                package:CancelJunglingActor(jungling.playerTeamId, card.ActorId, held)
            elseif free ~= nil then
                package:SelectJunglingActor(jungling.playerTeamId, card.ActorId, free)
            end
            UIJunglingSelectActor.Show()
        end
    }
end

UIJunglingSelectActor.Confirm = {}

function UIJunglingSelectActor.Confirm.Event(button)
    NContainerLobby.Instance:BackView()
    UILuaAutoJungling.Show()
end
