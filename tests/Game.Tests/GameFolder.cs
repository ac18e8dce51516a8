using System;
using System.IO;
using System.Reflection;
using UnityEngine;

// A data folder of the test's own: the shipped UI prefabs, a Main.lua that does nothing, an empty
// LGameMgr.lua and the files given (path, text, ...); the UI root built and GameMgr started over it.
public sealed class GameFolder : IDisposable
{
    readonly string m_Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string m_Data = Environment.GetEnvironmentVariable("GAME_DATA_PATH");

    public GameFolder(params string[] files)
    {
        Directory.CreateDirectory(m_Dir + "/Resources/UI");
        foreach (string prefab in Directory.GetFiles(Application.dataPath + "/Resources/UI", "*.prefab"))
            File.Copy(prefab, m_Dir + "/Resources/UI/" + Path.GetFileName(prefab));
        Write("Lua/Main.lua", "function Main() end");
        Write("Lua/Global/LGameMgr.lua", "return {}");
        for (int i = 0; i < files.Length; i += 2)
            Write(files[i], files[i + 1]);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", m_Dir);

        EngineLoop.Reset();
        // WindowMgr keeps the Canvas of the scene it was made in.
        typeof(Singletion<WindowMgr>).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        UiScene.Build();
        GameMgr game = MonoSingletion<GameMgr>.Instance;
        EngineLoop.Step(0.02f);
        game.StartGame(false);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", m_Data);
        Directory.Delete(m_Dir, true);
    }

    void Write(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(m_Dir + "/" + path));
        File.WriteAllText(m_Dir + "/" + path, text);
    }
}
