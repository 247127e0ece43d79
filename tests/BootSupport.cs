// Test support: plays the engine player's part for the boot tests (data and persistent
// folders, the device's app storage, a MainCamera, MainEnter on a scene object), runs the resource
// server stand-in in-process on loopback (UNITY_WEB_HOST points the client at it), and restarts the
// game between starts the way a new process would (the game's singletons dropped).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using EVVONEX.Core;
using ResServerStandIn;
using UnityEngine;

static class BootSupport
{
    static bool generated;
    static readonly List<string> logs = new List<string>();

    public static string Repo { get; } = FindRepo();
    public static string Www { get { return Path.Combine(Repo, "stubs", "ResServer", "www"); } }
    public static string PersistentRes { get { return Path.Combine(Application.persistentDataPath, "res"); } }

    static string FindRepo([System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "")
    {
        foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory(), Path.GetDirectoryName(sourceFile) })
        {
            for (string d = start; !string.IsNullOrEmpty(d); d = Path.GetDirectoryName(d))
            {
                if (Directory.Exists(Path.Combine(d, "data", "tables")) && Directory.Exists(Path.Combine(d, "src")))
                {
                    return d;
                }
            }
        }
        throw new DirectoryNotFoundException("repo root not found from " + AppContext.BaseDirectory);
    }

    /// <summary>Errors and warnings the game logged since the last Prepare.</summary>
    public static List<string> Logs { get { lock (logs) { return new List<string>(logs); } } }

    /// <summary>For failure messages: the errors and the last lines of the log, and the points.</summary>
    public static string Dump()
    {
        List<string> l = Logs;
        return "points: " + string.Join(",", Points()) + " | errors: " + string.Join(" | ", l.Where(x => !x.StartsWith("Log:")).Take(15)) + " | last: " + string.Join(" | ", l.Skip(Math.Max(0, l.Count - 15)));
    }

    static void OnLog(string condition, string stackTrace, LogType type)
    {
        lock (logs) { logs.Add(type + ": " + condition + (type == LogType.Exception ? " @ " + stackTrace : "")); }
    }

    /// <summary>
    /// A device with the game installed and not yet run (fresh) or run before; the resource server
    /// up with the given folder (default: the generated stubs/ResServer/www).
    /// </summary>
    public static void Prepare(bool fresh = true, string wwwRoot = null)
    {
        Restart();
        Generate();
        string dataEnv = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
        Application.dataPath = string.IsNullOrEmpty(dataEnv) ? Path.Combine(Repo, "data") : dataEnv;
        if (fresh)
        {
            string p = Application.persistentDataPath;
            foreach (string dir in new[] { "res", "resHot", "resTestHot" })
            {
                if (Directory.Exists(Path.Combine(p, dir)))
                {
                    Directory.Delete(Path.Combine(p, dir), true);
                }
            }
            File.Delete(Path.Combine(p, "cus_log.txt"));
            PlayerPrefs.DeleteAll();
        }
        Directory.CreateDirectory(AndroidDevice.AppStoragePath);
        int port = FreePort();
        ResServer.Start(port, wwwRoot ?? Www);
        ResServer.ClearRecords();
        Environment.SetEnvironmentVariable("UNITY_WEB_HOST", "127.0.0.1:" + port);
        lock (AndroidDevice.Calls) { AndroidDevice.Calls.Clear(); }
        AppsFlyer.Clear();
        IgaworksUnityPluginAOS.ClearCalls();
        lock (logs) { logs.Clear(); }
        Application.logMessageReceived -= OnLog;
        Application.logMessageReceived += OnLog;
    }

    /// <summary>The engine's part of a start: the first scene as example/ makes it (gm: --gm).</summary>
    public static void Start(bool gm = false)
    {
        Example.Program.Boot(gm);
    }

    /// <summary>Runs frames until done() or the time is up (network replies come in between frames).</summary>
    public static bool RunUntil(Func<bool> done, double seconds = 60)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < end)
        {
            EngineLoop.Frame();
            if (done())
            {
                return true;
            }
            Thread.Sleep(2);
        }
        return false;
    }

    public static void RunFor(double seconds)
    {
        RunUntil(() => false, seconds);
    }

    /// <summary>Analytics points the resource server received, by type.</summary>
    public static List<string> Points()
    {
        return ResServer.Posts("UserLog.index").Select(r => r.Fields.TryGetValue("type", out string t) ? t : null).ToList();
    }

    /// <summary>A start runs until the tables are loaded and Lua is started (point LuaStart).</summary>
    public static bool BootToLua(double seconds = 60, bool gm = false)
    {
        Start(gm);
        return RunUntil(() => Points().Contains("LuaStart"), seconds);
    }

    /// <summary>
    /// The end of a run and the start of a new process: every object destroyed, and the game's
    /// static state back to what a fresh process has (read from a pristine copy of the game
    /// assembly: plain values as they start, collections empty, singletons and other objects that
    /// start null dropped).
    /// </summary>
    public static void Restart()
    {
        Quit();
        Assembly game = typeof(MainUpdate).Assembly;
        if (pristine == null)
        {
            pristine = ReadPristine(game.Location);
        }
        foreach (Type t in game.GetTypes())
        {
            if (t.ContainsGenericParameters)
            {
                continue;
            }
            Dictionary<string, object> initial;
            if (!pristine.TryGetValue(t.FullName, out initial))
            {
                continue;
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                object start;
                if (f.IsLiteral || f.IsInitOnly || !initial.TryGetValue(f.Name, out start))
                {
                    continue;
                }
                object now = f.GetValue(null);
                if (start == null)
                {
                    f.SetValue(null, null);
                }
                else if (start is Plain p)
                {
                    f.SetValue(null, p.Value == null ? null : (f.FieldType.IsEnum ? Enum.ToObject(f.FieldType, p.Value) : p.Value));
                }
                else if (now != null && !now.GetType().IsArray && now is System.Collections.ICollection && now.GetType().GetConstructor(Type.EmptyTypes) != null)
                {
                    f.SetValue(null, Activator.CreateInstance(now.GetType()));
                }
            }
        }
        foreach (Type t in game.GetTypes().Where(x => x.BaseType != null && x.BaseType.IsGenericType && x.BaseType.GetGenericTypeDefinition() == typeof(Singleton<>)))
        {
            FieldInfo f = t.BaseType.GetField("instance", BindingFlags.Static | BindingFlags.NonPublic);
            if (f != null)
            {
                f.SetValue(null, null);
            }
        }
    }

    /// <summary>The end of a run: the player quits (OnApplicationQuit), every object goes.</summary>
    public static void Quit()
    {
        EngineLoop.SendToAll("OnApplicationQuit");
        EngineLoop.Shutdown();
    }

    sealed class Plain { public object Value; }
    static Dictionary<string, Dictionary<string, object>> pristine;

    /// <summary>Static field values of a fresh load of the game assembly (values and enums as is, null as null, objects as a marker).</summary>
    static Dictionary<string, Dictionary<string, object>> ReadPristine(string path)
    {
        var result = new Dictionary<string, Dictionary<string, object>>();
        var alc = new System.Runtime.Loader.AssemblyLoadContext("pristine", true);
        try
        {
            Assembly copy = alc.LoadFromAssemblyPath(path);
            Type[] types;
            try { types = copy.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
            foreach (Type t in types)
            {
                if (t.ContainsGenericParameters || t.FullName == null)
                {
                    continue;
                }
                var fields = new Dictionary<string, object>();
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.IsLiteral)
                    {
                        continue;
                    }
                    object v;
                    try { v = f.GetValue(null); } catch (Exception) { continue; }
                    if (v == null)
                    {
                        fields[f.Name] = null;
                    }
                    else if (v is string || v.GetType().IsPrimitive || v is decimal)
                    {
                        fields[f.Name] = new Plain { Value = v };
                    }
                    else if (v.GetType().IsEnum)
                    {
                        fields[f.Name] = new Plain { Value = System.Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType())) };
                    }
                    else
                    {
                        fields[f.Name] = new object();
                    }
                }
                result[t.FullName] = fields;
            }
        }
        finally
        {
            alc.Unload();
        }
        return result;
    }

    /// <summary>The package name of a plain path, as the game names it on the hot path.</summary>
    public static string Hashed(string plainPath)
    {
        bool aes = AES.NeedAES, md5 = Md5.NeedMD5;
        AES.NeedAES = false;
        Md5.NeedMD5 = true;
        try { return Md5.ChangeFileNameToMd5(plainPath, "00", true); }
        finally { AES.NeedAES = aes; Md5.NeedMD5 = md5; }
    }

    /// <summary>The data generator's output (server folder, packed assets), made once a run.</summary>
    static void Generate()
    {
        if (!generated)
        {
            DataGen.Program.Generate(Repo);
            generated = true;
        }
    }

    /// <summary>A copy of the generated server folder to change in a test.</summary>
    public static string CopyWww()
    {
        Generate();
        string dst = Path.Combine(Path.GetTempPath(), "www-" + Guid.NewGuid().ToString("N"));
        foreach (string f in Directory.GetFiles(Www, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(dst, Path.GetRelativePath(Www, f));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to);
        }
        return dst;
    }

    /// <summary>A copy of the device package (assets and Resources) to change in a test.</summary>
    public static string CopyPackage()
    {
        Generate();
        string dst = Path.Combine(Path.GetTempPath(), "data-" + Guid.NewGuid().ToString("N"));
        foreach (string sub in new[] { "assets", "Resources" })
        {
            string src = Path.Combine(Repo, "data", sub);
            foreach (string f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(dst, sub, Path.GetRelativePath(src, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
        }
        return dst;
    }

    public static void Stop()
    {
        EngineLoop.Shutdown();
        ResServer.Stop();
    }

    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }
}
