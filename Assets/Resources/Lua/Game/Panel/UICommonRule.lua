-- The rules of the screen that opens it: the text "common_rule_<_commonStateType>".
UICommonRule = {}

function UICommonRule.OpenPanel(self, intent)
    local kind = intent:Value("_commonStateType")
    self:Push("_ruleText", NManagerLanguage.TextByKeyAndValue("common_rule_" .. kind))
end
