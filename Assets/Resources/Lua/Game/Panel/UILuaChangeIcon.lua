-- The player's icon in its frame, drawn again when the player's data changes, and the pictures it
-- may take: those of its first three heroes. A picture picked is the icon that the frames
-- (UIChangeIconBg, opened by Frames) send with the frame picked.
UILuaChangeIcon = {}

local view

local function draw()
    local head = NLuaToUnity.FindGameObjectAsComponent("Head", "PlayerHeadIcon", view.GameObjects[1])
    head:SetPlayerHeadIcon(NGlobal.MGame.IconName, NGlobal.MGame.IconKuang, 0)
end

-- The picture of the player's hero at that place (from 1), nil past the last.
local function Picture(place)
    local cards = NGlobal.MGame.CardInfoPackage:GetOwnedCardsList()
    return place <= cards.Count and NGlobal.HeroInfoList:GetItemByIndex(cards:get_Item(place - 1).ActorId).UIIcon or nil
end

function UILuaChangeIcon.Awake(self)
    view = self
    self:RegisterEvent("_playerInfoUpdate", draw)
end

function UILuaChangeIcon.OpenPanel(self, intent)
    draw()
    for place = 1, 3 do
        local picture = Picture(place)
        if picture ~= nil then
            NLuaToUnity.FindGameObjectAsComponent("Picture" .. place, "UITexture", self.GameObjects[1]).mainTexture = NManagerGame.LoadHeroIcon(picture)
        end
    end
end

for place = 1, 3 do
    UILuaChangeIcon["Picture" .. place] = {
        Event = function(button)
            local picture = Picture(place)
            if picture ~= nil then
                NGlobal.MGame.IconName = picture
                draw()
            end
        end
    }
end
