/*
 * Drives Boot.Game end to end against a LoopbackServer and a temporary data folder, asserting on
 * log lines captured from Application.logMessageReceived. The constructor points HttpConfig.lua at
 * the server, resets the engine loop and clears the WindowMgr singleton before any boot. Dispose
 * unhooks the log handler before removing the folder and the server. The single test walks the run
 * in order: update check, Lua restart, fish game, UI and native messages, return key, focus, quit
 * and shutdown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The boot as the example runs it (Boot), in a data folder of the test's own: the shipped scripts,
// UI prefabs and fish data, and an HttpConfig.lua pointing at a loopback server that has no update
// list.
public class BootTests : IDisposable
{
    readonly LoopbackServer m_Server = new LoopbackServer();
    readonly TempDataPath m_Temp = new TempDataPath("Lua", "Resources/UI", "Resources/FishFile");
    readonly List<string> m_Log = new List<string>();

    public BootTests()
    {
        // The server's Files stays empty, so its one request is answered 404.
        m_Temp.Write("data/Lua/Net/HttpConfig.lua", "UpdateUrl = '" + m_Server.Url + "'");
        EngineLoop.Reset();
        // Reflection sets the private static m_instance to null, so a WindowMgr left by an earlier
        // test is dropped.
        typeof(Singletion<WindowMgr>).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Application.logMessageReceived += Keep;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= Keep;
        m_Temp.Dispose();
        m_Server.Dispose();
    }

    /// <summary>
    /// Collects the text of every log message regardless of its type; Logged counts exact matches
    /// in this list.
    /// </summary>
    void Keep(string text, string stack, LogType type) { m_Log.Add(text); }

    int Logged(string text) { return m_Log.FindAll(l => l == text).Count; }

    [Fact]
    public void GameBootsThroughTheUpdateCheckAndTellsLuaUntilItQuits()
    {
        Boot.Game();
        EngineLoop.Step(0.02f);
        LuaManager lua = MonoSingletion<LuaManager>.Instance;
        LuaInterface.LuaState first = lua.GetLuaState();
        Assert.Equal(1, Logged("Main: checking for updates"));
        // The boot finishes on later frames, after the HTTP answer; by then the Lua state seen
        // after the first step has been replaced, and only one request reached the server.
        LoopbackServer.StepUntil(() => Logged("LGameMgr.Start") == 1);
        Assert.NotSame(first, lua.GetLuaState());
        Assert.Equal(1, m_Server.Received);

        // A script of the game enters the single-player fish game on the scene's Simulation.
        LuaInterface.LuaState state = lua.GetLuaState();
        // The recorder is installed before entry, so the CreateFish and FishUpdate calls made
        // during the next 90 frames land in its log.
        state.DoString(FishGameTests.Recorder + " FishHelper.Init(1) FishHelper.EntryFish()");
        FishGameTests.Frames(90);
        Assert.Equal(2, FishGameTests.Calls(state, "CreateFish").Count);
        Assert.NotEmpty(FishGameTests.Calls(state, "FishUpdate"));

        Singletion<WindowMgr>.Instance.CreateUIByName("UISimpleMsg");
        Assert.Equal(1, Logged("LGameMgr.OnUIOpen UI/UISimpleMsg"));
        MonoSingletion<GameMgr>.Instance.OnNativeMsgGet("6", "ready");
        Assert.Equal(1, Logged("LGameMgr.OnNativeMsgGet 6 ready"));

        Boot.Lines.Enqueue("esc");
        // Over three passes of keys and frames, the one queued esc must give exactly one OnReturn.
        for (int i = 0; i < 3; i++)
        {
            Boot.Keys();
            EngineLoop.Step(0.02f);
        }
        Assert.Equal(1, Logged("LGameMgr.OnReturn"));
        // Holding Escape for three frames adds just one more OnReturn.
        Input.SetKey(KeyCode.Escape, true);
        FishGameTests.Frames(3);
        Input.SetKey(KeyCode.Escape, false);
        Assert.Equal(2, Logged("LGameMgr.OnReturn"));
        Boot.Lines.Enqueue("blur");
        Boot.Keys();
        Boot.Lines.Enqueue("focus");
        Boot.Keys();
        // blur and focus must reach Lua as OnApplicationFocus false, then true, in that order.
        Assert.Equal(new[] { "LGameMgr.OnApplicationFocus false", "LGameMgr.OnApplicationFocus true" }, m_Log.FindAll(l => l.StartsWith("LGameMgr.OnApplicationFocus")));

        Boot.Lines.Enqueue("quit");
        Boot.Keys();
        Assert.True(EngineLoop.quitRequested);
        // quit only sets the flag checked above; the destroy call to Lua and the null state are
        // asserted after Shutdown.
        EngineLoop.Shutdown();
        Assert.Equal(1, Logged("LGameMgr.OnDestory"));
        Assert.Null(lua.GetLuaState());
    }
}
