-- The next function of the game the player has not reached (EFunctionType 1 to 31 in the function
-- table), the one of the lowest level.
UIPreviousFunction = {}

function UIPreviousFunction.OpenPanel(self, intent)
    local functions = NGlobal.FunctionList
    local next = nil
    for id = 1, 31 do
        local info = functions:FunctionInfoById(id)
        if info ~= nil and not functions:IsOpenByFunctionType(id) and (next == nil or info.RankLimit < next.RankLimit) then
            next = info
        end
    end
    if next ~= nil then
        self:Push("_functionName", next.FunctionName)
        self:Push("_functionLevel", NManagerLanguage.TextByKeyAndValue("function_open_level", next.RankLimit))
    else
        self:Push("_functionName", NManagerLanguage.TextByKeyAndValue("function_all_open"))
        self:Push("_functionLevel", "")
    end
end
