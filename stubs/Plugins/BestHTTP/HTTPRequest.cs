// Stand-in of BestHTTP (BestHTTP.dll): GET requests over System.Net.Http.HttpClient on a worker.
// As in BestHTTP, callbacks (finished, streamed fragments, progress) are queued and delivered on the
// main thread by a hidden behaviour's Update; an aborted request gets its callback with no response.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace BestHTTP
{
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, long downloaded, long downloadLength);
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
    public delegate void OnBeforeHeaderSendDelegate(HTTPRequest req);
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);

    public enum HTTPRequestStates { Initial, Queued, Processing, Finished, Error, Aborted, ConnectionTimedOut, TimedOut }

    public class HTTPRequest
    {
        /// <summary>
        /// The shared client keeps HttpClient's default 100-second timeout, after which Run reports
        /// TimedOut. BestHTTP's requests carry their own connect and overall timeouts, and
        /// ConnectionTimedOut is never set here.
        /// </summary>
        static readonly HttpClient s_Client = new HttpClient();
        readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        readonly HTTPUpdateDelegator m_Delegator = HTTPUpdateDelegator.Get();

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            Callback = callback;
        }

        public Uri Uri { get; private set; }
        public OnRequestFinishedDelegate Callback { get; set; }
        public OnDownloadProgressDelegate OnProgress { get; set; }
        public object Tag { get; set; }
        public bool UseStreaming { get; set; }
        public int StreamFragmentSize { get; set; } = 4 * 1024;
        /// <summary>
        /// Nothing reads this, and the stub has no cache; in BestHTTP, setting it keeps the request
        /// out of its response cache.
        /// </summary>
        public bool DisableCache { get; set; }
        public HTTPRequestStates State { get; private set; }
        public HTTPResponse Response { get; private set; }
        public Exception Exception { get; private set; }

        public HTTPRequest Send()
        {
            State = HTTPRequestStates.Queued;
            Task.Run(Run);
            return this;
        }

        public void Abort()
        {
            if (State >= HTTPRequestStates.Finished) return;
            State = HTTPRequestStates.Aborted;
            m_Cancel.Cancel();
            m_Delegator.Post(() => { if (Callback != null) Callback(this, null); });
        }

        async Task Run()
        {
            try
            {
                using (HttpResponseMessage r = await s_Client.GetAsync(Uri, HttpCompletionOption.ResponseHeadersRead, m_Cancel.Token))
                {
                    HTTPResponse resp = new HTTPResponse((int)r.StatusCode, r.ReasonPhrase);
                    bool streaming = UseStreaming && resp.IsSuccess;
                    long length = r.Content.Headers.ContentLength ?? -1, got = 0;
                    Stream s = await r.Content.ReadAsStreamAsync(m_Cancel.Token);
                    MemoryStream body = new MemoryStream();
                    byte[] buf = new byte[64 * 1024];
                    int n;
                    while ((n = await s.ReadAsync(buf, 0, streaming ? (int)Math.Min(buf.Length, StreamFragmentSize - body.Length) : buf.Length, m_Cancel.Token)) > 0)
                    {
                        body.Write(buf, 0, n);
                        long done = got += n;
                        m_Delegator.Post(() => { if (State < HTTPRequestStates.Finished && OnProgress != null) OnProgress(this, done, length); });
                        if (streaming && body.Length == StreamFragmentSize)
                        {
                            Deliver(HTTPRequestStates.Processing, resp, body.ToArray(), false);
                            body = new MemoryStream();
                        }
                    }
                    if (!streaming) resp.Data = body.ToArray();
                    Deliver(HTTPRequestStates.Finished, resp, streaming && body.Length > 0 ? body.ToArray() : null, true);
                }
            }
            catch (Exception e)
            {
                if (m_Cancel.IsCancellationRequested) return;
                Exception = e.InnerException as SocketException ?? e;
                Deliver(e is TaskCanceledException ? HTTPRequestStates.TimedOut : HTTPRequestStates.Error, null, null, true);
            }
        }

        // Runs on the main thread; nothing is delivered after an abort or the final callback.
        void Deliver(HTTPRequestStates state, HTTPResponse resp, byte[] fragment, bool last)
        {
            m_Delegator.Post(() =>
            {
                if (State >= HTTPRequestStates.Finished) return;
                State = state;
                Response = resp;
                if (resp != null)
                {
                    resp.m_Fragments = fragment == null ? null : new List<byte[]> { fragment };
                    resp.IsStreamingFinished = last;
                }
                if (Callback != null) Callback(this, resp);
            });
        }
    }

    public class HTTPResponse
    {
        internal List<byte[]> m_Fragments;

        internal HTTPResponse(int statusCode, string message)
        {
            StatusCode = statusCode;
            Message = message;
        }

        public int StatusCode { get; private set; }
        public string Message { get; private set; }
        public bool IsSuccess { get { return (StatusCode >= 200 && StatusCode < 300) || StatusCode == 304; } }
        public byte[] Data { get; internal set; }
        public string DataAsText { get { return Data == null ? null : Encoding.UTF8.GetString(Data); } }
        public bool IsStreamingFinished { get; internal set; }

        // The fragments received since the last call.
        public List<byte[]> GetStreamedFragments()
        {
            List<byte[]> f = m_Fragments;
            m_Fragments = null;
            return f;
        }
    }

    // The hidden object whose Update delivers the queued callbacks; a new one is made after the
    // scene is cleared, and a destroyed one delivers nothing more.
    class HTTPUpdateDelegator : MonoBehaviour
    {
        static HTTPUpdateDelegator s_Instance;
        readonly Queue<Action> m_Queue = new Queue<Action>();

        internal static HTTPUpdateDelegator Get()
        {
            if (s_Instance == null) s_Instance = new GameObject("HTTP Update Delegator").AddComponent<HTTPUpdateDelegator>();
            return s_Instance;
        }

        internal void Post(Action a) { lock (m_Queue) m_Queue.Enqueue(a); }

        void Update()
        {
            while (true)
            {
                Action a;
                lock (m_Queue)
                {
                    if (m_Queue.Count == 0) return;
                    a = m_Queue.Dequeue();
                }
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }
}
