using System;
using System.Reflection;
using UnityEngine;

// A data folder of the test's own: the shipped UI prefabs, a Main.lua that does nothing, an empty
// LGameMgr.lua and the files given (path under data/ or persistent/, text, ...); the UI root
// built and GameMgr booted over it.
public sealed class GameFolder : IDisposable
{
    readonly TempDataPath m_Temp = new TempDataPath("Resources/UI");

    public GameFolder(params string[] files)
    {
        m_Temp.Write("data/Lua/Main.lua", "function Main() end");
        m_Temp.Write("data/Lua/Global/LGameMgr.lua", "return {}");
        for (int i = 0; i < files.Length; i += 2)
            m_Temp.Write(files[i], files[i + 1]);

        EngineLoop.Reset();
        // WindowMgr keeps the Canvas of the scene it was made in.
        typeof(Singletion<WindowMgr>).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        UiScene.Build();
        _ = MonoSingletion<GameMgr>.Instance;
        EngineLoop.Step(0.02f);
    }

    public void Dispose() { m_Temp.Dispose(); }
}
