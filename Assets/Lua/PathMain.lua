-- The path editor's scripts: PathManager calls PathMain before it opens its panel; GameClient
-- calls Init with its object when it needs Lua.
function Init(go)
    Debugger.Log("PathMain: Init")
end

-- Enters the fish editor mode (GameType.Editor) on the scene's Simulation.
function PathMain()
    Debugger.Log("PathMain: path editor")
    FishHelper.Init(2)
    FishHelper.EntryFish()
end
