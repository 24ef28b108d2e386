-- The gold a wish of the wishing well gave (a Lua view, opened by the well's wish with "_gold").
UIGetGoldMessageBox = {}

function UIGetGoldMessageBox.OpenPanel(self, intent)
    self:Push("_gold", intent:Value("_gold"))
end
