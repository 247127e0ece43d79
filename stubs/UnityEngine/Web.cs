// Stand-in for the Unity engine's web and file loading (UnityEngine.WWW, WWWForm,
// UnityEngine.Networking.UnityWebRequest, DownloadHandler). URLs:
//   file://<path>                          the file at <path>, read at once (isDone is true on return)
//   jar:file://<apk>!/<entry>              the file <apk>/<entry>: with <apk> = Application.dataPath,
//                                          jar:file://<dataPath>!/assets/X reads data/assets/X, as the device
//                                          reads its package
//   http://..., https://...                a real HTTP request (System.Net.Http) in the background; isDone turns
//                                          true when it ends, whatever thread waits on it. A form is POSTed as
//                                          application/x-www-form-urlencoded, as the engine's WWWForm does.
//   a plain path                           read as a file
// Setting UNITY_WEB_HOST=host:port sends every http(s) URL to http://host:port with the same path and query
// (the game's host names stay as they are in the code). UNITY_WEB_TIMEOUT [30] is the default timeout in s.
// While UNITY_REACHABILITY is NotReachable an http(s) request fails at once, as on a device with no network.
// error is null on success; a missing file or a failed request gives an error text and empty bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    // What a request returns; filled in by the file read or the HTTP task.
    internal sealed class WebFetch
    {
        static readonly HttpClient s_Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = true }) { Timeout = Timeout.InfiniteTimeSpan };

        public volatile bool done;
        public byte[] bytes = new byte[0];
        public string error;
        public long responseCode;
        public Dictionary<string, string> headers = new Dictionary<string, string>();
        CancellationTokenSource m_Cancel;

        /// <summary>The URL the request really goes to (UNITY_WEB_HOST applied).</summary>
        public static string MapHttp(string url)
        {
            string host = Environment.GetEnvironmentVariable("UNITY_WEB_HOST");
            if (string.IsNullOrEmpty(host)) return url;
            Uri u;
            if (!Uri.TryCreate(url, UriKind.Absolute, out u)) return url;
            return "http://" + host + u.PathAndQuery;
        }
        /// <summary>The local file a file:// or jar:file:// URL names, or null for http(s).</summary>
        public static string LocalPath(string url)
        {
            if (url.StartsWith("jar:file://", StringComparison.Ordinal))
            {
                string rest = url.Substring("jar:file://".Length);
                int bang = rest.IndexOf('!');
                if (bang < 0) return rest;
                return Path.Combine(rest.Substring(0, bang), rest.Substring(bang + 1).TrimStart('/'));
            }
            if (url.StartsWith("file://", StringComparison.Ordinal))
            {
                string p = url.Substring("file://".Length);
                // file:///abs and file://abs (Windows-style) both name the path
                return Uri.UnescapeDataString(p);
            }
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) return null;
            return url;
        }

        public void Start(string url, string method, byte[] body, Dictionary<string, string> requestHeaders, int timeoutSeconds)
        {
            if (string.IsNullOrEmpty(url)) { error = "Empty URL"; done = true; return; }
            string local = LocalPath(url);
            if (local != null)
            {
                try
                {
                    bytes = File.ReadAllBytes(local);
                    responseCode = 200;
                }
                catch (Exception e)
                {
                    error = (e is FileNotFoundException || e is DirectoryNotFoundException) ? "Couldn't open file " + local : e.Message;
                }
                done = true;
                return;
            }
            // An offline device (UNITY_REACHABILITY=NotReachable) reaches no host.
            if (Application.internetReachability == NetworkReachability.NotReachable) { error = "Cannot resolve destination host"; done = true; return; }
            // A timeout of zero or less falls back to UNITY_WEB_TIMEOUT or 30 seconds here. In
            // Unity, a UnityWebRequest timeout of 0 means the request never times out.
            if (timeoutSeconds <= 0)
            {
                int t;
                timeoutSeconds = int.TryParse(Environment.GetEnvironmentVariable("UNITY_WEB_TIMEOUT"), out t) && t > 0 ? t : 30;
            }
            m_Cancel = new CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds));
            string target = MapHttp(url);
            Task.Run(async () =>
            {
                try
                {
                    HttpRequestMessage req = new HttpRequestMessage(new HttpMethod(method), target);
                    if (body != null) req.Content = new ByteArrayContent(body);
                    if (requestHeaders != null)
                    {
                        foreach (KeyValuePair<string, string> h in requestHeaders)
                        {
                            if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                            {
                                if (req.Content == null) req.Content = new ByteArrayContent(new byte[0]);
                                req.Content.Headers.Remove("Content-Type");
                                req.Content.Headers.TryAddWithoutValidation("Content-Type", h.Value);
                            }
                            else req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    }
                    using (HttpResponseMessage rsp = await s_Http.SendAsync(req, m_Cancel.Token))
                    {
                        responseCode = (long)rsp.StatusCode;
                        foreach (var h in rsp.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                        foreach (var h in rsp.Content.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                        bytes = await rsp.Content.ReadAsByteArrayAsync(m_Cancel.Token);
                        if (!rsp.IsSuccessStatusCode) error = (int)rsp.StatusCode + " " + rsp.ReasonPhrase;
                    }
                }
                catch (OperationCanceledException)
                {
                    error = "Request timeout";
                }
                catch (Exception e)
                {
                    error = e.InnerException != null ? e.InnerException.Message : e.Message;
                }
                finally
                {
                    done = true;
                }
            });
        }
        public void Abort() { if (m_Cancel != null) m_Cancel.Cancel(); }
    }

    public sealed class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();

        public WWWForm() { }
        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
        public void AddField(string fieldName, string value, Encoding e) { m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? ""))); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents)); }
        /// <summary>
        /// The file name is ignored here, and the form stays application/x-www-form-urlencoded.
        /// Unity's WWWForm switches to multipart/form-data once binary data is added, and sends the
        /// file name with it.
        /// </summary>
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents); }
        /// <summary>
        /// The file name and MIME type are both ignored here. Unity puts them in the multipart part
        /// it builds for this field.
        /// </summary>
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) { AddBinaryData(fieldName, contents); }
        public Dictionary<string, string> headers
        {
            get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; }
        }
        public byte[] data
        {
            get
            {
                MemoryStream ms = new MemoryStream();
                bool first = true;
                foreach (KeyValuePair<string, byte[]> f in m_Fields)
                {
                    if (!first) ms.WriteByte((byte)'&');
                    first = false;
                    byte[] k = Encoding.ASCII.GetBytes(Uri.EscapeDataString(f.Key));
                    ms.Write(k, 0, k.Length);
                    ms.WriteByte((byte)'=');
                    byte[] v = System.Web.HttpUtility.UrlEncodeToBytes(f.Value);
                    ms.Write(v, 0, v.Length);
                }
                return ms.ToArray();
            }
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly WebFetch m_Fetch = new WebFetch();
        AssetBundle m_Bundle;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            m_Fetch.Start(url, postData != null ? "POST" : "GET", postData, headers, 0);
        }

        public string url { get; private set; }
        public bool isDone { get { return m_Fetch.done; } }
        /// <summary>
        /// Progress jumps from 0 to 1 when the fetch ends. Unity reports values in between while
        /// the download runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public float uploadProgress { get { return isDone ? 1f : 0f; } }
        public int bytesDownloaded { get { return isDone ? m_Fetch.bytes.Length : 0; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { return isDone ? m_Fetch.error : null; } }
        public byte[] bytes { get { return isDone ? m_Fetch.bytes : new byte[0]; } }
        public string text { get { return isDone ? WebText.Decode(m_Fetch.bytes) : ""; } }
        public Dictionary<string, string> responseHeaders { get { return m_Fetch.headers; } }
        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bundle == null && isDone && m_Fetch.error == null) m_Bundle = AssetBundle.LoadFromMemory(m_Fetch.bytes);
                return m_Bundle;
            }
        }
        public AudioClip GetAudioClip() { return GetAudioClip(true, false, AudioType.UNKNOWN); }
        public AudioClip GetAudioClip(bool threeD) { return GetAudioClip(threeD, false, AudioType.UNKNOWN); }
        public AudioClip GetAudioClip(bool threeD, bool stream) { return GetAudioClip(threeD, stream, AudioType.UNKNOWN); }
        // The engine reads the clip's header: a WAV file gives its real length; other data a blank clip.
        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
        {
            return Assets.AudioClipFromBytes(Path.GetFileNameWithoutExtension(url ?? "clip"), bytes);
        }
        public void Dispose() { m_Fetch.Abort(); }
        public static string EscapeURL(string s) { return System.Web.HttpUtility.UrlEncode(s); }
        public static string UnEscapeURL(string s) { return System.Web.HttpUtility.UrlDecode(s); }
    }

    internal static class WebText
    {
        public static string Decode(byte[] b)
        {
            if (b == null || b.Length == 0) return "";
            // strip a UTF-8 byte order mark, as the engine does
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return Encoding.UTF8.GetString(b, 3, b.Length - 3);
            return Encoding.UTF8.GetString(b);
        }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal WebFetch m_Fetch;
        public byte[] data { get { return m_Fetch != null && m_Fetch.done ? m_Fetch.bytes : null; } }
        public string text { get { return m_Fetch != null && m_Fetch.done ? WebText.Decode(m_Fetch.bytes) : null; } }
        public bool isDone { get { return m_Fetch != null && m_Fetch.done; } }
        /// <summary>
        /// This does nothing in the stub. Unity's Dispose releases the handler's native buffer.
        /// </summary>
        public void Dispose() { }
    }
    public sealed class DownloadHandlerBuffer : DownloadHandler { }
    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        public Texture2D texture { get { return data == null ? null : Assets.TextureFromBytes("texture", data); } }
        public static Texture2D GetContent(UnityWebRequest www) { return ((DownloadHandlerTexture)www.downloadHandler).texture; }
    }

    public sealed class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequest m_Request;
        public UnityWebRequest webRequest { get { return m_Request; } }
        public override bool isDone { get { return m_Request.isDone; } }
    }

    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbPOST = "POST";
        readonly WebFetch m_Fetch = new WebFetch();
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        byte[] m_Body;
        bool m_Sent;
        DownloadHandler m_Download;

        public UnityWebRequest() { }
        public UnityWebRequest(string url) { this.url = url; method = kHttpVerbGET; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }

        public string url { get; set; }
        public string method { get; set; } = kHttpVerbGET;
        public int timeout { get; set; }
        /// <summary>
        /// Stored but never read, so it has no effect on the request here.
        /// </summary>
        public bool chunkedTransfer { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public DownloadHandler downloadHandler
        {
            get { return m_Download; }
            set { m_Download = value; if (value != null) value.m_Fetch = m_Fetch; }
        }
        public bool isDone { get { return m_Sent && m_Fetch.done; } }
        public string error { get { return isDone ? m_Fetch.error : null; } }
        public bool isNetworkError { get { return isDone && m_Fetch.error != null && m_Fetch.responseCode == 0; } }
        public bool isHttpError { get { return isDone && m_Fetch.responseCode >= 400; } }
        public long responseCode { get { return m_Fetch.responseCode; } }
        /// <summary>
        /// Only 0 or 1 here, with nothing in between during the transfer as Unity gives.
        /// </summary>
        public float downloadProgress { get { return isDone ? 1f : 0f; } }
        public ulong downloadedBytes { get { return isDone ? (ulong)m_Fetch.bytes.Length : 0UL; } }

        public void SetRequestHeader(string name, string value) { m_Headers[name] = value; }
        public string GetRequestHeader(string name) { string v; return m_Headers.TryGetValue(name, out v) ? v : null; }
        public string GetResponseHeader(string name) { string v; return m_Fetch.headers.TryGetValue(name.ToUpperInvariant(), out v) ? v : null; }
        public Dictionary<string, string> GetResponseHeaders() { return m_Fetch.headers; }

        public UnityWebRequestAsyncOperation Send() { return SendWebRequest(); }
        /// <summary>
        /// A second call returns a new operation without starting the fetch again. Unity throws
        /// InvalidOperationException when a request that was already sent is sent again.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (!m_Sent)
            {
                m_Sent = true;
                m_Fetch.Start(url, method, m_Body, m_Headers, timeout);
            }
            return new UnityWebRequestAsyncOperation { m_Request = this };
        }
        public void Abort() { m_Fetch.Abort(); }
        /// <summary>
        /// This neither aborts the request nor disposes the download handler, whatever
        /// disposeDownloadHandlerOnDispose says. Unity's Dispose does both.
        /// </summary>
        public void Dispose() { }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET) { downloadHandler = new DownloadHandlerBuffer() };
        }
        public static UnityWebRequest GetTexture(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET) { downloadHandler = new DownloadHandlerTexture() };
        }
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest r = new UnityWebRequest(uri, kHttpVerbPOST) { downloadHandler = new DownloadHandlerBuffer() };
            r.m_Body = formData != null ? formData.data : new byte[0];
            r.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            return r;
        }
        public static UnityWebRequest Post(string uri, string postData)
        {
            UnityWebRequest r = new UnityWebRequest(uri, kHttpVerbPOST) { downloadHandler = new DownloadHandlerBuffer() };
            r.m_Body = Encoding.UTF8.GetBytes(System.Web.HttpUtility.UrlEncode(postData ?? ""));
            r.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            return r;
        }
        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
        {
            WWWForm f = new WWWForm();
            foreach (KeyValuePair<string, string> kv in formFields) f.AddField(kv.Key, kv.Value);
            return Post(uri, f);
        }
        public static string EscapeURL(string s) { return System.Web.HttpUtility.UrlEncode(s); }
        public static string UnEscapeURL(string s) { return System.Web.HttpUtility.UrlDecode(s); }
    }
}
