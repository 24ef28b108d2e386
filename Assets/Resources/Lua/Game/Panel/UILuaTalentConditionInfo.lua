-- What a locked talent asks (the talent screen opens it with its "talentId"): the team level.
require "Game.Panel.UILuaTalent"

UILuaTalentConditionInfo = {}

function UILuaTalentConditionInfo.OpenPanel(self, intent)
    local talent = UILuaTalent.SysTalent(intent:Value("talentId"))
    self:Push("_condition", NManagerLanguage.TextByKeyAndValue("talent_condition", talent.TeamLevel))
end
