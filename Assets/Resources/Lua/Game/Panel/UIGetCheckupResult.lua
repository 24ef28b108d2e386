-- The end of a rune check-up (UIRuneCheckup opens it with the rune's "_itemId"): the rune it gave.
UIGetCheckupResult = {}

function UIGetCheckupResult.OpenPanel(self, intent)
    self:Push("_itemId", intent:Value("_itemId"))
end
