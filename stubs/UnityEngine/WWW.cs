// Stand-in of Unity's engine (UnityEngine.dll): WWW, loading an http(s) URL, a file:// URL or a
// plain file path on a worker; a coroutine yielding it resumes when it is done.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        static readonly HttpClient s_Client = new HttpClient();
        volatile bool m_Done;
        byte[] m_Bytes = new byte[0];
        string m_Error;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(() => Load(url));
        }

        async Task Load(string url)
        {
            try
            {
                if (url.StartsWith("http://") || url.StartsWith("https://"))
                {
                    using (HttpResponseMessage r = await s_Client.GetAsync(url))
                    {
                        if (r.IsSuccessStatusCode) m_Bytes = await r.Content.ReadAsByteArrayAsync();
                        else m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
                else m_Bytes = File.ReadAllBytes(url.StartsWith("file://") ? new Uri(url).LocalPath : url);
            }
            catch (Exception e) { m_Error = e.Message; }
            m_Done = true;
        }

        public string url { get; private set; }
        public bool isDone { get { return m_Done; } }
        public string error { get { return m_Done ? m_Error : null; } }
        public byte[] bytes { get { return m_Done ? m_Bytes : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        public override bool keepWaiting { get { return !m_Done; } }

        public Texture2D texture
        {
            get
            {
                Texture2D t = new Texture2D(2, 2);
                t.LoadImage(bytes);
                return t;
            }
        }
    }
}
