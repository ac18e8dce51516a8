/*
 * Tests HttpRequestMgr and WXHeadsMgr against LoopbackServer, an HttpListener on a free loopback
 * port that serves the byte bodies in Files. Requests are answered on server threads while results
 * are awaited by stepping frames, so each test starts a request and calls StepUntil. HttpTests
 * turns every callback, and every logged error or exception, into a line in m_Got. An assertion on
 * m_Got's whole content therefore also shows that no stray error was logged. Gate, Received and
 * Answered let a test hold a reply back and see how far a request got.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// A file server on loopback: path -> body, other paths answer 404; Gate holds answers back.
public sealed class LoopbackServer : IDisposable
{
    readonly HttpListener m_Listener = new HttpListener();
    public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
    public readonly ManualResetEventSlim Gate = new ManualResetEventSlim(true);
    public int Received, Answered;
    public string Url { get; private set; }

    public LoopbackServer()
    {
        // Binding port 0 lets the OS choose a free port; the probe is stopped so that HttpListener
        // can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        m_Listener.Prefixes.Add(Url);
        m_Listener.Start();
        // Serve runs in the background for the listener's life, and the constructor does not wait
        // for it.
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (true)
        {
            HttpListenerContext c;
            // Once Dispose closes the listener, GetContextAsync throws, which ends the loop.
            try { c = await m_Listener.GetContextAsync(); } catch { return; }
            // Requests are counted on arrival, before Gate is waited on, so a request whose reply
            // is held back is already counted.
            Interlocked.Increment(ref Received);
            _ = Task.Run(() =>
            {
                // Each reply runs on its own task and blocks here while Gate is reset, so the
                // accept loop keeps taking requests meanwhile.
                Gate.Wait();
                byte[] body;
                // Files is locked for the lookup, keyed by the URL's path such as /notice.txt. A
                // path not in it leaves body null, which gives a 404 with no body.
                lock (Files) Files.TryGetValue(c.Request.Url.AbsolutePath, out body);
                try
                {
                    c.Response.StatusCode = body == null ? 404 : 200;
                    if (body != null)
                    {
                        c.Response.ContentLength64 = body.Length;
                        c.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    c.Response.Close();
                }
                catch (Exception) { }
                Interlocked.Increment(ref Answered);
            });
        }
    }

    // Runs frames until done() holds, for at most a few seconds.
    public static void StepUntil(Func<bool> done)
    {
        // Runs at most 1000 rounds of a 0.02 s frame and a 2 ms sleep, giving the server threads
        // time to run; the final assert fails the test if done never held.
        for (int i = 0; i < 1000 && !done(); i++)
        {
            EngineLoop.Step(0.02f);
            Thread.Sleep(2);
        }
        Assert.True(done());
    }

    public void Dispose()
    {
        // Gate is set first so that no reply task stays blocked after the listener closes.
        Gate.Set();
        m_Listener.Close();
    }
}

public class HttpTests : IDisposable
{
    readonly LoopbackServer m_Server = new LoopbackServer();
    readonly HttpRequestMgr m_Mgr = HttpRequestMgr.Instance;
    readonly List<string> m_Got = new List<string>();

    public HttpTests()
    {
        EngineLoop.Reset();
        // Each callback becomes a text line with its request id, so a test can compare the ordered
        // sequence of results.
        m_Mgr.OnDownLoadTextFinish = (id, txt) => m_Got.Add("text " + id + " " + txt);
        m_Mgr.OnDownLoadFileFinish = id => m_Got.Add("file " + id);
        m_Mgr.OnDownloadError = (id, msg, code) => m_Got.Add("error " + id + " " + code);
        m_Mgr.OnDownloadProgress = (id, done, size) => m_Got.Add("progress " + done + "/" + size);
        Application.logMessageReceived += Logged;
    }

    void Logged(string condition, string stackTrace, LogType type)
    {
        // Only Error and Exception entries are kept, so warnings do not break assertions on the
        // whole list.
        if (type == LogType.Error || type == LogType.Exception) m_Got.Add(type + " " + condition);
    }

    public void Dispose()
    {
        Application.logMessageReceived -= Logged;
        m_Server.Dispose();
    }

    [Fact]
    public void TextRequestReturnsTheBodyToItsCallback()
    {
        m_Server.Files["/notice.txt"] = Encoding.UTF8.GetBytes("维护公告");
        long id = m_Mgr.CreateTextRequest(m_Server.Url + "notice.txt");
        LoopbackServer.StepUntil(() => m_Got.Count > 0);
        // The non-ASCII body must reach the callback as the same text.
        Assert.Equal(new[] { "text " + id + " 维护公告" }, m_Got);
    }

    [Fact]
    public void FileDownloadWritesTheFileInFragmentsAndReportsProgress()
    {
        // 2 MiB plus 100 bytes from a fixed seed, so the body does not end on a MiB boundary and a
        // failure repeats.
        byte[] body = new byte[2 * 1024 * 1024 + 100];
        new System.Random(1).NextBytes(body);
        m_Server.Files["/res.zip"] = body;
        string path = Path.GetTempFileName();
        // GetTempFileName creates the file, so it is deleted to leave the download to create it.
        File.Delete(path);
        try
        {
            long id = m_Mgr.CreateFileRequest(m_Server.Url + "res.zip", path);
            LoopbackServer.StepUntil(() => m_Got.Contains("file " + id));
            Assert.Equal(body, File.ReadAllBytes(path));
            // The last progress report must show the full length, just before the finish callback.
            Assert.Equal("progress " + body.Length + "/" + body.Length, m_Got[m_Got.Count - 2]);
            Assert.Equal("file " + id, m_Got[m_Got.Count - 1]);
        }
        finally { File.Delete(path); }
    }

    [Fact]
    public void MissingFileReachesTheErrorCallback()
    {
        long id = m_Mgr.CreateBytesRequest(m_Server.Url + "none.bytes");
        LoopbackServer.StepUntil(() => m_Got.Count > 0);
        // The 404 must reach OnDownloadError with the HTTP status as its code, and nothing else
        // may be reported.
        Assert.Equal(new[] { "error " + id + " 404" }, m_Got);
    }

    [Fact]
    public void StoppedRequestReportsNothing()
    {
        // With Gate reset, the server takes the request but holds its answer until after the
        // request is stopped.
        m_Server.Gate.Reset();
        m_Server.Files["/notice.txt"] = Encoding.UTF8.GetBytes("late");
        long id = m_Mgr.CreateTextRequest(m_Server.Url + "notice.txt");
        LoopbackServer.StepUntil(() => m_Server.Received == 1);
        m_Mgr.StopRequest(id);
        m_Server.Gate.Set();
        // Waiting for Answered and then five more frames gives the late reply time to arrive;
        // m_Got must still be empty.
        LoopbackServer.StepUntil(() => m_Server.Answered == 1);
        for (int i = 0; i < 5; i++) EngineLoop.Step(0.02f);
        Assert.Empty(m_Got);
    }
}

public class WXHeadsTests : IDisposable
{
    readonly LoopbackServer m_Server = new LoopbackServer();

    public void Dispose() { m_Server.Dispose(); }

    static Image NewImage() { return new GameObject("Head").AddComponent<Image>(); }

    [Fact]
    public void AvatarDownloadsToAnImageAndIsThenTakenFromTheCache()
    {
        EngineLoop.Reset();
        // A PNG's signature and header chunk: 4 x 3 pixels.
        m_Server.Files["/head/1.png"] = new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 0, 4, 0, 0, 0, 3, 8, 6, 0, 0, 0 };
        Image first = NewImage(), second = NewImage();
        WXHeadsMgr.Instance.GetWXHead(m_Server.Url + "head/1.png", first);
        // The sprite appears only after frames run, and its rect takes the 4 x 3 size from the PNG
        // header.
        LoopbackServer.StepUntil(() => first.sprite != null);
        Assert.Equal(new Rect(0, 0, 4, 3), first.sprite.rect);

        WXHeadsMgr.Instance.GetWXHead(m_Server.Url + "head/1.png", second);
        Assert.Same(first.sprite, second.sprite);
        // The second call must be served from the cache: the same Sprite, with still only one
        // request on the server.
        Assert.Equal(1, m_Server.Received);
    }

    [Fact]
    public void QRCodeOfAStringHasTheSizeAskedFor()
    {
        EngineLoop.Reset();
        Image image = NewImage();
        // The texture is made at once, since its sprite is read with no frame stepped.
        WXHeadsMgr.Instance.SetShareQRTexture("http://127.0.0.1/share?id=7", image);
        Texture2D tex = image.sprite.texture;
        Assert.Equal(new[] { 256, 256 }, new[] { tex.width, tex.height });
        Color32[] pixels = tex.GetPixels32();
        // A one-module white margin: the corners are white, the finder pattern beside them black.
        Assert.Equal(255, pixels[0].r);
        Assert.Contains(pixels, p => p.r == 0);
    }
}
