-- What a locked rune slot asks (the rune screen opens it with the slot): the hero's level and
-- quality, and the hero of the slot's bond with its quality, when there is one.
UILuaRuneUnlockTips = {}

function UILuaRuneUnlockTips.OpenPanel(self, intent)
    local info = NGlobal.SysRuneOpenSlotList:GetSlotInfo(intent:Value("actorId"), intent:Value("quality"), intent:Value("sequence"))
    self:Push("_level", NManagerLanguage.TextByKeyAndValue("rune_unlock_level", info.UnlockActorLevel))
    self:Push("_quality", NManagerLanguage.TextByKeyAndValue("rune_unlock_quality", NManagerGame.QualityDescribe(info.UnlockActorQuality, 1)))
    if info.UnlockFetterActorId > 0 then
        self:Push("_fetter", NManagerLanguage.TextByKeyAndValue("rune_unlock_fetter",
            NManagerGame.QualityNameText(info.UnlockFetterActorQuality, info.UnlockFetterActorId)))
    end
end
