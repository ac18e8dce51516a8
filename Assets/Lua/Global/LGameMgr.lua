-- The game's manager as GameMgr calls it: each call is logged.
local LGameMgr = {}

local function Log(...)
    Debugger.Log(string.format(...))
end

function LGameMgr.Start() Log("LGameMgr.Start") end
function LGameMgr.OnUIOpen(ui) Log("LGameMgr.OnUIOpen %s", ui.UIPath) end
function LGameMgr.OnUIClose(ui) Log("LGameMgr.OnUIClose %s", ui.UIPath) end
function LGameMgr.OnNativeMsgGet(msgID, msg) Log("LGameMgr.OnNativeMsgGet %s %s", msgID, msg) end
function LGameMgr.OnApplicationFocus(focus) Log("LGameMgr.OnApplicationFocus %s", focus) end
function LGameMgr.OnReturn() Log("LGameMgr.OnReturn") end
function LGameMgr.OnDestory() Log("LGameMgr.OnDestory") end

return LGameMgr
