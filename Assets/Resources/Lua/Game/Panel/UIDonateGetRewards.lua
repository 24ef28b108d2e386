-- The gold the members donated to the player, which he takes.
UIDonateGetRewards = {}

function UIDonateGetRewards.OpenPanel(self, intent)
    NToLuaInterface.RequestGetBeDonate(function(gold)
        self:Push("_text", NManagerLanguage.TextByKeyAndValue("guild_donate_rewards", gold))
    end)
end
