-- The hearts a donation gave the player.
UIDonateGetHealth = {}

function UIDonateGetHealth.OpenPanel(self, intent)
    self:Push("_text", NManagerLanguage.TextByKeyAndValue("guild_donate_health", intent:Value("heart")))
end
