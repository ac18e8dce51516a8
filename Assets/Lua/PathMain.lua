-- The path editor's scripts: PathManager calls PathMain before it opens its panel; GameClient
-- calls Init with its object when it needs Lua.
function Init(go)
    Debugger.Log("PathMain: Init")
end

function PathMain()
    Debugger.Log("PathMain: path editor")
end
