using System.Collections.Concurrent;
using UnityEngine;

// Plays Unity's part: loads a scene (builds its objects) and passes the keyboard's Escape, the
// window's focus and its close to Input and the engine, from lines "esc", "blur", "focus" and
// "quit" (null: input ended) that another thread queues.
public static class Boot
{
    public static readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();

    // The game's scene: the UI root, the fish scene (idle until the scripts enter a mode) and the
    // boot object carrying GameMgr and NativeMsgListener.
    public static void Game()
    {
        UiScene.Build();
        SimulationScene.Build();
        GameObject boot = new GameObject("GameMgr");
        boot.AddComponent<GameMgr>();
        boot.AddComponent<NativeMsgListener>();
    }

    // The path editor's scene: the UI root, the fish scene running by itself (its MainUpdate in
    // single mode) and the object carrying PathManager.
    public static void PathEditor()
    {
        UiScene.Build();
        SimulationScene.Build().GetComponentInChildren<MainUpdate>().isSingleMode = true;
        new GameObject("PathManager").AddComponent<PathManager>();
    }

    // Before each frame, on the main thread: Escape is held for one frame per "esc".
    public static bool Keys()
    {
        string line;
        Input.SetKey(KeyCode.Escape, false);
        while (Lines.TryDequeue(out line))
        {
            if (line == "esc") Input.SetKey(KeyCode.Escape, true);
            else if (line == "blur" || line == "focus") EngineLoop.SetFocus(line == "focus");
            else if (line == null || line == "quit") Application.Quit();
        }
        return false;
    }
}
