-- A talent gone up a rank (its point view opens it with its "talentId"): the talent as it is now.
require "Game.Panel.UILuaTalent"

UILuaTalentUp = {}

function UILuaTalentUp.OpenPanel(self, intent)
    self:Push("_talent", UILuaTalent.Text(intent:Value("talentId")))
end
