-- Run at boot (GameMgr): the update check comes first; its end starts the game (GameMgr.StartGame(true)).
function Main()
    Debugger.Log("Main: checking for updates")
    WindowMgr.Instance:CreateUIByName("UICheckUpdate")
end
