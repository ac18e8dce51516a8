using System.Collections.Concurrent;
using UnityEngine;

// Plays Unity's part: loads a scene (builds its objects) and passes the keyboard's Escape and the
// window's close to Input and Application, from lines "esc" and "quit" (null: input ended) that
// another thread queues.
public static class Boot
{
    public static readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();

    // The game's scene: the UI root and the boot object carrying GameMgr and NativeMsgListener.
    public static void Game()
    {
        UiScene.Build();
        GameObject boot = new GameObject("GameMgr");
        boot.AddComponent<GameMgr>();
        boot.AddComponent<NativeMsgListener>();
    }

    // The path editor's scene: the UI root, the fish scene and the object carrying PathManager.
    public static void PathEditor()
    {
        UiScene.Build();
        SimulationScene.Build();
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
            else if (line == null || line == "quit") Application.Quit();
        }
        return false;
    }
}
