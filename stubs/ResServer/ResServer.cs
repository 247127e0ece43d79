// Stands in for the game's resource server: the PHP entry (PathManager.DKMPHPPort) and the CDN
// (PathManager.DKMPHPAdress / OpInfoUrl). It listens on loopback; the client reaches it through the
// engine stand-in's UNITY_WEB_HOST redirect, so the code's host names stay as they are.
//
// PHP posts (form field "method"):
//   source.get_source_list  version query (PhpReqResDealer): checks the sign, answers HttpRspInfo
//                           JSON {state, info, data, url, opurl}. data is the hot diff from the
//                           client's version to the latest one: "<latest>\r\n<flags>\r\n" then
//                           "name md5" lines to add, "-", "name md5" lines to delete; empty when
//                           the client is current.
//   UserLog.index           analytics point (InfoCollectionManager): recorded.
//   BugLog.index            log upload (Consult): recorded.
// CDN (GET, under the path of CdnBase, "/android" by default):
//   /<ver>/hot/info.txt, /<ver>/optional/opinfo.txt   lists built from the folder with real MD5s
//   /<ver>/hot/res/<file>, /<ver>/optional/res/<file> the files
// Served folder (--root, default stubs/ResServer/www):
//   <ver>/flags.txt          the 12-char second line of that version (default 000002000000)
//   <ver>/hot/res/...        that version's hot files, named as the client names them
//   <ver>/optional/res/...   that version's optional files
// The latest version is the highest folder name. Everything asked and sent is recorded (Requests).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace ResServerStandIn
{
    public class Record
    {
        public string HttpMethod;
        public string Path;
        public string Method;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public bool SignOk;
        public int Status;
    }

    public static class ResServer
    {
        public const string DefaultCdnBase = "http://cdn.game.example/android";
        public const string DefaultFlags = "000002000000";
        // The key the client signs its PHP posts with (Md5.GetResInfoMd5 in the game's AES.cs).
        const string HttpResKey = "HTTP_RES_KEY_PLACEHOLDER";

        static readonly object locker = new object();
        static readonly List<Record> requests = new List<Record>();
        static HttpListener listener;
        static Thread thread;

        public static int Port { get; private set; }
        public static string Root { get; private set; }
        public static string CdnBase { get; set; } = DefaultCdnBase;

        public static List<Record> Requests
        {
            get { lock (locker) { return new List<Record>(requests); } }
        }

        public static List<Record> Posts(string method)
        {
            return Requests.Where(r => r.Method == method).ToList();
        }

        /// <summary>CDN paths served with 200, oldest first.</summary>
        public static List<string> Downloads
        {
            get { return Requests.Where(r => r.HttpMethod == "GET" && r.Status == 200).Select(r => r.Path).ToList(); }
        }

        public static void ClearRecords()
        {
            lock (locker) { requests.Clear(); }
        }

        public static string DefaultRoot()
        {
            string dir = Directory.GetCurrentDirectory();
            for (string d = dir; d != null; d = Path.GetDirectoryName(d))
            {
                string candidate = Path.Combine(d, "stubs", "ResServer", "www");
                if (Directory.Exists(candidate))
                {
                    return candidate;
                }
            }
            return Path.Combine(dir, "stubs", "ResServer", "www");
        }

        public static void Start(int port, string root = null)
        {
            Stop();
            Root = Path.GetFullPath(root ?? DefaultRoot());
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            HttpListener l = listener;
            thread = new Thread(() => Loop(l));
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Stop()
        {
            if (listener != null)
            {
                try { listener.Stop(); listener.Close(); } catch (Exception) { }
                listener = null;
            }
            if (thread != null)
            {
                thread.Join(2000);
                thread = null;
            }
        }

        static void Loop(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            Record rec = new Record();
            rec.HttpMethod = ctx.Request.HttpMethod;
            rec.Path = ctx.Request.Url.AbsolutePath;
            byte[] body;
            int status = 200;
            string contentType = "text/plain; charset=utf-8";
            try
            {
                if (rec.HttpMethod == "POST")
                {
                    rec.Fields = ReadForm(ctx.Request);
                    rec.Fields.TryGetValue("method", out rec.Method);
                    body = Encoding.UTF8.GetBytes(Php(rec));
                    contentType = "application/json; charset=utf-8";
                }
                else
                {
                    body = Cdn(rec.Path);
                    if (body == null)
                    {
                        status = 404;
                        body = Encoding.UTF8.GetBytes("not found");
                    }
                }
            }
            catch (Exception e)
            {
                status = 500;
                body = Encoding.UTF8.GetBytes(e.Message);
            }
            rec.Status = status;
            lock (locker) { requests.Add(rec); }
            Console.WriteLine("ResServer " + rec.HttpMethod + " " + rec.Path + (rec.Method != null ? " method=" + rec.Method : "") + " -> " + status);
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception) { }
        }

        #region PHP

        static string Php(Record rec)
        {
            switch (rec.Method)
            {
                case "source.get_source_list":
                    return SourceList(rec);
                case "UserLog.index":
                    rec.SignOk = CheckSortedSign(rec.Fields);
                    return Json("success", rec.SignOk ? "" : "sign", null, null, null);
                case "BugLog.index":
                    rec.SignOk = CheckOrderedSign(rec.Fields);
                    return Json("success", rec.SignOk ? "" : "sign", null, null, null);
                default:
                    rec.SignOk = CheckSortedSign(rec.Fields);
                    return Json("failed", "unknown method", null, null, null);
            }
        }

        static string SourceList(Record rec)
        {
            string version;
            rec.Fields.TryGetValue("version", out version);
            version = version ?? "";
            string sign;
            rec.Fields.TryGetValue("sign", out sign);
            rec.SignOk = sign == Md5Hex("methodsource.get_source_list&version" + version + HttpResKey);
            if (!rec.SignOk)
            {
                return Json("failed", "sign", null, null, null);
            }
            string latest = Latest();
            if (latest == null)
            {
                return Json("failed", "no version", null, null, null);
            }
            string data = string.Empty;
            if (version != latest)
            {
                Dictionary<string, string> from = HotSet(version);
                Dictionary<string, string> to = HotSet(latest);
                StringBuilder sb = new StringBuilder();
                sb.Append(latest).Append("\r\n").Append(Flags(latest)).Append("\r\n");
                foreach (var kv in to)
                {
                    string md5;
                    if (!from.TryGetValue(kv.Key, out md5) || md5 != kv.Value)
                    {
                        sb.Append(kv.Key).Append(' ').Append(kv.Value).Append("\r\n");
                    }
                }
                sb.Append("-\r\n");
                foreach (var kv in from)
                {
                    if (!to.ContainsKey(kv.Key))
                    {
                        sb.Append(kv.Key).Append(' ').Append(kv.Value).Append("\r\n");
                    }
                }
                data = sb.ToString();
            }
            return Json("success", "", data, CdnBase, CdnBase + "/" + latest + "/optional/opinfo.txt");
        }

        static string Json(string state, string info, string data, string url, string opurl)
        {
            var o = new Dictionary<string, string>();
            o["state"] = state;
            o["info"] = info ?? "";
            o["data"] = data ?? "";
            o["url"] = url ?? "";
            o["opurl"] = opurl ?? "";
            return JsonSerializer.Serialize(o);
        }

        /// <summary>The sign NativeInterfaceHelp.GetSignature makes: sorted "keyvalue" pairs joined by "&".</summary>
        static bool CheckSortedSign(Dictionary<string, string> fields)
        {
            string sign;
            if (!fields.TryGetValue("sign", out sign))
            {
                return false;
            }
            List<string> keys = fields.Keys.Where(k => k != "sign").ToList();
            keys.Sort(StringComparer.InvariantCulture);
            string input = string.Join("&", keys.Select(k => k + fields[k]));
            return sign == Md5Hex(input + HttpResKey);
        }

        /// <summary>The sign Consult makes for a log upload: the pairs in posted order, without content.</summary>
        static bool CheckOrderedSign(Dictionary<string, string> fields)
        {
            string sign;
            if (!fields.TryGetValue("sign", out sign))
            {
                return false;
            }
            string input = string.Join("&", fields.Where(kv => kv.Key != "sign" && kv.Key != "content").Select(kv => kv.Key + kv.Value));
            return sign == Md5Hex(input + HttpResKey);
        }

        #endregion

        #region CDN

        static byte[] Cdn(string path)
        {
            string basePath = new Uri(CdnBase).AbsolutePath.TrimEnd('/');
            if (basePath.Length > 0 && path.StartsWith(basePath + "/", StringComparison.Ordinal))
            {
                path = path.Substring(basePath.Length);
            }
            string[] parts = path.TrimStart('/').Split('/');
            if (parts.Length < 3)
            {
                return null;
            }
            string ver = Uri.UnescapeDataString(parts[0]);
            string level = parts[1];
            if (parts.Length == 3 && level == "hot" && parts[2] == "info.txt")
            {
                return Encoding.UTF8.GetBytes(ListText(ver, HotSet(ver), false));
            }
            if (parts.Length == 3 && level == "optional" && parts[2] == "opinfo.txt")
            {
                return Encoding.UTF8.GetBytes(ListText(ver, FileSet(ver, "optional"), true));
            }
            if (parts.Length > 3 && (level == "hot" || level == "optional") && parts[2] == "res")
            {
                string rel = string.Join("/", parts.Skip(3).Select(Uri.UnescapeDataString));
                string file = Path.GetFullPath(Path.Combine(Root, ver, level, "res", rel));
                if (!file.StartsWith(Root + Path.DirectorySeparatorChar, StringComparison.Ordinal) || !File.Exists(file))
                {
                    return null;
                }
                return File.ReadAllBytes(file);
            }
            return null;
        }

        static string ListText(string ver, Dictionary<string, string> set, bool optional)
        {
            if (!Directory.Exists(Path.Combine(Root, ver)))
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(ver).Append('\n').Append(Flags(ver)).Append('\n');
            if (optional)
            {
                sb.Append("[op]\n");
            }
            foreach (var kv in set)
            {
                sb.Append(kv.Key).Append(' ').Append(kv.Value).Append('\n');
            }
            return sb.ToString();
        }

        #endregion

        #region folder

        public static List<string> Versions()
        {
            if (!Directory.Exists(Root))
            {
                return new List<string>();
            }
            List<string> list = Directory.GetDirectories(Root).Select(Path.GetFileName).ToList();
            list.Sort(CompareVersion);
            return list;
        }

        public static string Latest()
        {
            List<string> list = Versions();
            return list.Count == 0 ? null : list[list.Count - 1];
        }

        static int CompareVersion(string a, string b)
        {
            Version va, vb;
            if (Version.TryParse(a, out va) && Version.TryParse(b, out vb))
            {
                return va.CompareTo(vb);
            }
            return string.CompareOrdinal(a, b);
        }

        static string Flags(string ver)
        {
            string path = Path.Combine(Root, ver, "flags.txt");
            if (File.Exists(path))
            {
                string s = File.ReadAllText(path).Trim();
                if (s.Length > 0)
                {
                    return s;
                }
            }
            return DefaultFlags;
        }

        public static Dictionary<string, string> HotSet(string ver)
        {
            return FileSet(ver, "hot");
        }

        /// <summary>relative path -> MD5 of the file's bytes, for every file of that version and level.</summary>
        public static Dictionary<string, string> FileSet(string ver, string level)
        {
            var set = new SortedDictionary<string, string>(StringComparer.Ordinal);
            if (string.IsNullOrEmpty(ver) || ver.Contains("..") || ver.Contains('/'))
            {
                return new Dictionary<string, string>();
            }
            string dir = Path.Combine(Root, ver, level, "res");
            if (Directory.Exists(dir))
            {
                foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                {
                    string rel = Path.GetRelativePath(dir, file).Replace('\\', '/');
                    set[rel] = Md5Hex(File.ReadAllBytes(file));
                }
            }
            return new Dictionary<string, string>(set);
        }

        #endregion

        #region helpers

        public static string Md5Hex(string s)
        {
            return Md5Hex(Encoding.UTF8.GetBytes(s));
        }

        public static string Md5Hex(byte[] bytes)
        {
            byte[] hash = MD5.HashData(bytes);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest req)
        {
            var fields = new Dictionary<string, string>();
            byte[] raw;
            using (MemoryStream ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                raw = ms.ToArray();
            }
            string type = req.ContentType ?? "";
            if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                string boundary = type.Split(';').Select(p => p.Trim()).Where(p => p.StartsWith("boundary=")).Select(p => p.Substring(9).Trim('"')).FirstOrDefault();
                string text = Encoding.UTF8.GetString(raw);
                foreach (string part in text.Split("--" + boundary))
                {
                    int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (headEnd < 0)
                    {
                        continue;
                    }
                    string head = part.Substring(0, headEnd);
                    int n = head.IndexOf("name=\"", StringComparison.Ordinal);
                    if (n < 0)
                    {
                        continue;
                    }
                    string name = head.Substring(n + 6, head.IndexOf('"', n + 6) - n - 6);
                    string value = part.Substring(headEnd + 4);
                    if (value.EndsWith("\r\n"))
                    {
                        value = value.Substring(0, value.Length - 2);
                    }
                    fields[name] = value;
                }
            }
            else
            {
                string text = Encoding.UTF8.GetString(raw);
                foreach (string pair in text.Split('&'))
                {
                    if (pair.Length == 0)
                    {
                        continue;
                    }
                    int eq = pair.IndexOf('=');
                    string k = eq < 0 ? pair : pair.Substring(0, eq);
                    string v = eq < 0 ? "" : pair.Substring(eq + 1);
                    fields[WebUtility.UrlDecode(k)] = WebUtility.UrlDecode(v);
                }
            }
            return fields;
        }

        #endregion
    }

    public static class Program
    {
        /// <summary>
        /// dotnet run --project stubs/ResServer -- [--port 8090] [--root DIR] [--cdn URL]
        /// </summary>
        public static int Main(string[] args)
        {
            int port = 8090;
            string root = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--root": root = args[i + 1]; break;
                    case "--cdn": ResServer.CdnBase = args[i + 1]; break;
                }
            }
            ResServer.Start(port, root);
            Console.WriteLine("ResServer listening on http://127.0.0.1:" + port + "/ serving " + ResServer.Root + " (latest " + ResServer.Latest() + ")");
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => quit.Set();
            quit.WaitOne();
            ResServer.Stop();
            return 0;
        }
    }
}
