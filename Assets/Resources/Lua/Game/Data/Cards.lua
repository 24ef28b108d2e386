-- The card screens' global functions that the C# calls: the star costs (NManagerGame), the hero
-- experience button of the result screen (NUIPanelProfit), the way to a hero not owned yet
-- (UIGetHeroWay) and the lobby map's rune button (UILobbyMap); the experience view that they and
-- the card screens open (OpenAddExp); and the classes of the Lua widgets in the card screens that
-- are C# views.
require "Game.Panel.CardWidgets"

-- The card screens' Lua views name their buttons among their GameObjects: handler(go) on a click.
function OnCardButton(view, name, handler)
    NLuaToUnity.AddUiButtonClickEventHandler(view.GameObjectsMap:get_Item(name), handler)
end

-- The value of a config row of one value a star ("a/b/c..." for stars 1, 2, 3...); 0 past its end.
local function ByStar(key, star)
    return NGlobal.SysConfig:GetIntArrayValue(key)[star] or 0
end

-- The soul stones a card needs to reach the star.
function Game_StarUpStone(star)
    return ByStar("starUpStone", star)
end

-- The gold a card needs to reach the star.
function Game_StarUpGold(star)
    return ByStar("starUpGold", star)
end

-- The soul stones a hero of the star turns into when the player already owns it.
function Game_StarByHero(star)
    return ByStar("starByHero", star)
end

-- The player's cards fed from the first experience item, when a card can still take it.
function GotoAnyCardLevelUp()
    if NGlobal.MGame.CardInfoPackage:GetCardIdCanLevelUp() == 0 then
        return
    end
    OpenAddExp()
end

-- The experience view (UIAddExp) with the player's first experience item and its count (none: 0).
function OpenAddExp()
    local stuffId = NGlobal.MGame.StuffInfoPackage:ExpStuffId()
    local intent = NIntent.Create()
    intent:Push("_dataId", stuffId)
    intent:Push("_count", NGlobal.MGame.StuffInfoPackage:StuffCount(stuffId))
    NContainerLobby.Instance:OverLayerView("UIAddExp", intent)
end

function OpenUnGainHeroInfoPanel(actorId)
    local intent = NIntent.Create()
    intent:Push("actorId", actorId)
    NContainerLobby.Instance:OverLayerView("UIUnGainHeroInfo", intent)
end

function OpenMainRunePanel()
    NContainerLobby.Instance:ReplaceView("UILuaMainRune", nil)
end
