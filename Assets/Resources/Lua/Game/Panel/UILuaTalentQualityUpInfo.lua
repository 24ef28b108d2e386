-- A talent's quality (its point view opens it with its "talentId"): its name, rank and quality;
-- Advance raises its quality at the server.
require "Game.Panel.UILuaTalent"

UILuaTalentQualityUpInfo = {}

local talentId

function UILuaTalentQualityUpInfo.Awake(self)
    OnCardButton(self, "Advance", function()
        NToLuaInterface.RequestTalentAdvanced(talentId, function()
            self:Push("_talent", UILuaTalent.Text(talentId))
            UILuaTalent.Show()
        end)
    end)
end

function UILuaTalentQualityUpInfo.OpenPanel(self, intent)
    talentId = intent:Value("talentId")
    self:Push("_talent", UILuaTalent.Text(talentId))
end
