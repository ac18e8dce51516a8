/*
 * Each test gets a fresh GameFolder and LoopbackServer from the constructor and releases both in
 * Dispose; xUnit builds a new instance of the class for every test. The local list Local is
 * compared with the list the server serves under /Android/. The tests step the engine with
 * LoopbackServer.StepUntil, answer prompts with ClickSure and finish once the Lua Start has set
 * the global started.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// The update window (UICheckUpdate) against a loopback update server, in a data folder of the
// test's own: the shipped UI prefabs, an HttpConfig.lua pointing at the server, and an
// LGameMgr.lua whose Start marks that StartGame was reached.
public class UpdateTests : IDisposable
{
    /// <summary>
    /// The local list: a version line, then one "checksum path" line per file.
    /// </summary>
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

    /// <summary>
    /// True only when the Lua global started holds true; nil or any other value gives false.
    /// </summary>
    static bool Started() { return true.Equals(MonoSingletion<LuaManager>.Instance.GetLuaState()["started"]); }

    static void ClickSure(UIMessageBox box) { ExecuteEvents.Execute(box.SureButton.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler); }

    [Fact]
    public void ChangedFileIsDownloadedAfterOkAndUnzippedThenTheGameStarts()
    {
        // The server's list changes b's checksum from 999 to 222, so only b has to be downloaded.
        m_Server.Files["/Android/md5files.txt"] = System.Text.Encoding.UTF8.GetBytes("1.0\n111 fish/a.unity3d\n222 fish/b.unity3d\n");
        MemoryStream zip = new MemoryStream();
        // The archive is disposed before ToArray, so the zip is complete in the stream, which
        // leaveOpen keeps open.
        using (ZipArchive a = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (StreamWriter w = new StreamWriter(a.CreateEntry("b.unity3d").Open())) w.Write("new b");
        m_Server.Files["/Android/StreamingAssets/fish/b.zip"] = zip.ToArray();

        // Versions are read the same on a device whose locale writes "1,0"; a file the unzip cannot
        // write (a folder in its place) is downloaded again after the retry prompt.
        CultureInfo culture = CultureInfo.CurrentCulture;
        // The fr-FR culture writes decimals with a comma.
        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        // A directory in place of b's file makes the first unzip fail.
        Directory.CreateDirectory(ResourceMgr.DataPath + "fish/b.unity3d");
        UIMonoBehaviour update = Singletion<WindowMgr>.Instance.CreateUIByName("UICheckUpdate");
        try
        {
            // The first box is the download prompt, and the game has not started.
            LoopbackServer.StepUntil(() => UnityEngine.Object.FindObjectOfType<UIMessageBox>() != null);
            Assert.False(Started());
            UIMessageBox box = UnityEngine.Object.FindObjectOfType<UIMessageBox>();
            ClickSure(box);
            // Waits for that box to go and the retry box to appear. The local list still lacks
            // 222, so the failed file is not recorded.
            LoopbackServer.StepUntil(() => box == null && UnityEngine.Object.FindObjectOfType<UIMessageBox>() != null);
            Assert.DoesNotContain("222", File.ReadAllText(ResourceMgr.DataPath + "md5files.txt"));
            // Removes the blocking folder before OK on the retry.
            Directory.Delete(ResourceMgr.DataPath + "fish/b.unity3d");
            ClickSure(UnityEngine.Object.FindObjectOfType<UIMessageBox>());
            LoopbackServer.StepUntil(Started);
        }
        finally { CultureInfo.CurrentCulture = culture; }

        // b holds the unzipped text, the local list records 222, and the update window has been
        // destroyed.
        Assert.Equal("new b", File.ReadAllText(ResourceMgr.DataPath + "fish/b.unity3d"));
        Assert.Contains("222 fish/b.unity3d", File.ReadAllText(ResourceMgr.DataPath + "md5files.txt"));
        Assert.True(update == null);
    }

    [Fact]
    public void UnchangedListFinishesWithoutAsking()
    {
        // The server's list equals Local, so nothing needs downloading.
        m_Server.Files["/Android/md5files.txt"] = System.Text.Encoding.UTF8.GetBytes(Local);
        // First a server that drops the connection: the retry prompt, whose OK asks again.
        TcpListener dropping = new TcpListener(IPAddress.Loopback, 0);
        dropping.Start();
        // Closes each accepted connection at once. Stop later makes AcceptSocket throw
        // SocketException, which ends the loop.
        Task.Run(() => { try { while (true) dropping.AcceptSocket().Close(); } catch (SocketException) { } });
        string config = Application.dataPath + "/Lua/Net/HttpConfig.lua";
        // HttpConfig.lua is rewritten before the window opens, so the first request goes to the
        // dropping server and fails.
        File.WriteAllText(config, "UpdateUrl = 'http://127.0.0.1:" + ((IPEndPoint)dropping.LocalEndpoint).Port + "/'");
        Singletion<WindowMgr>.Instance.CreateUIByName("UICheckUpdate");
        LoopbackServer.StepUntil(() => UnityEngine.Object.FindObjectOfType<UIMessageBox>() != null);
        dropping.Stop();
        // Points the config back at the loopback server before OK, so the retry reaches it.
        File.WriteAllText(config, "UpdateUrl = '" + m_Server.Url + "'");
        ClickSure(UnityEngine.Object.FindObjectOfType<UIMessageBox>());
        LoopbackServer.StepUntil(() => Started() && UnityEngine.Object.FindObjectOfType<UIMessageBox>() == null);
        Assert.Null(UnityEngine.Object.FindObjectOfType<UIMessageBox>());
        // Exactly one request reached the loopback server: the retried fetch of the list, with no
        // prompt because nothing changed.
        Assert.Equal(1, m_Server.Received);
    }
}
