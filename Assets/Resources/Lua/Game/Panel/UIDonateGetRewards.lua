-- The gold the members donated to the player, which he takes: the answer has only the gold, which
-- joins his own (SubPlayerGold of its negative, the game's one way to change it from here).
UIDonateGetRewards = {}

function UIDonateGetRewards.OpenPanel(self, intent)
    NToLuaInterface.RequestGetBeDonate(function(gold)
        NGlobal.MGame:SubPlayerGold(-gold)
        self:Push("_text", NManagerLanguage.TextByKeyAndValue("guild_donate_rewards", gold))
    end)
end
