-- A talent's point (the talent screen opens it with its "talentId"): its name, rank and quality;
-- Add Point raises its rank at the server (UILuaTalentUp shows it), Advance opens its quality.
require "Game.Panel.UILuaTalent"

UILuaTalentAddPointInfo = {}

local talentId

function UILuaTalentAddPointInfo.Awake(self)
    OnCardButton(self, "AddPoint", function()
        NToLuaInterface.RequestTalentAddPoint(talentId, function()
            UILuaTalentAddPointInfo.Show(self)
            UILuaTalent.Show()
            local intent = NIntent.Create()
            intent:Push("talentId", talentId)
            NContainerLobby.Instance:OverLayerView("UILuaTalentUp", intent)
        end)
    end)
    OnCardButton(self, "Advance", function()
        local intent = NIntent.Create()
        intent:Push("talentId", talentId)
        NContainerLobby.Instance:OverLayerView("UILuaTalentQualityUpInfo", intent)
    end)
end

function UILuaTalentAddPointInfo.OpenPanel(self, intent)
    talentId = intent:Value("talentId")
    UILuaTalentAddPointInfo.Show(self)
end

function UILuaTalentAddPointInfo.Show(self)
    self:Push("_talent", UILuaTalent.Text(talentId))
end
