-- The path editor's panel (DefaultRes/UIPathPanel).
local UIPathPanel = {}
UIPathPanel.__index = UIPathPanel

function UIPathPanel.New() return setmetatable({}, UIPathPanel) end
function UIPathPanel:Start() Debugger.Log("UIPathPanel: open") end
function UIPathPanel:OnDestroy() Debugger.Log("UIPathPanel: closed") end

return UIPathPanel
