using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// The update window (UICheckUpdate) against a loopback update server, in a data folder of the
// test's own: the shipped UI prefabs, an HttpConfig.lua pointing at the server, and an
// LGameMgr.lua whose Start marks that StartGame was reached.
public class UpdateTests : IDisposable
{
    const string Local = "1.0\n111 fish/a.unity3d\n999 fish/b.unity3d\n";

    readonly LoopbackServer m_Server = new LoopbackServer();
    readonly GameFolder m_Game;

    public UpdateTests()
    {
        m_Game = new GameFolder("data/Lua/Global/LGameMgr.lua", "local M = {}\nfunction M.Start() started = true end\nreturn M",
            "data/Lua/Net/HttpConfig.lua", "UpdateUrl = '" + m_Server.Url + "'",
            "persistent/Downloads/StreamingAssets/md5files.txt", Local);
    }

    public void Dispose()
    {
        m_Game.Dispose();
        m_Server.Dispose();
    }

    static bool Started() { return true.Equals(MonoSingletion<LuaManager>.Instance.GetLuaState()["started"]); }

    [Fact]
    public void ChangedFileIsDownloadedAfterOkAndUnzippedThenTheGameStarts()
    {
        m_Server.Files["/Android/md5files.txt"] = System.Text.Encoding.UTF8.GetBytes("1.0\n111 fish/a.unity3d\n222 fish/b.unity3d\n");
        MemoryStream zip = new MemoryStream();
        using (ZipArchive a = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (StreamWriter w = new StreamWriter(a.CreateEntry("b.unity3d").Open())) w.Write("new b");
        m_Server.Files["/Android/StreamingAssets/fish/b.zip"] = zip.ToArray();

        UIMonoBehaviour update = Singletion<WindowMgr>.Instance.CreateUIByName("UICheckUpdate");
        LoopbackServer.StepUntil(() => UnityEngine.Object.FindObjectOfType<UIMessageBox>() != null);
        Assert.False(Started());
        UIMessageBox box = UnityEngine.Object.FindObjectOfType<UIMessageBox>();
        ExecuteEvents.Execute(box.SureButton.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        LoopbackServer.StepUntil(Started);

        Assert.Equal("new b", File.ReadAllText(ResourceMgr.DataPath + "fish/b.unity3d"));
        Assert.Contains("222 fish/b.unity3d", File.ReadAllText(ResourceMgr.DataPath + "md5files.txt"));
        Assert.True(update == null);
    }

    [Fact]
    public void UnchangedListFinishesWithoutAsking()
    {
        m_Server.Files["/Android/md5files.txt"] = System.Text.Encoding.UTF8.GetBytes(Local);
        Singletion<WindowMgr>.Instance.CreateUIByName("UICheckUpdate");
        LoopbackServer.StepUntil(Started);
        Assert.Null(UnityEngine.Object.FindObjectOfType<UIMessageBox>());
        Assert.Equal(1, m_Server.Received);
    }
}
