// Stand-in for the Unity engine's application services (UnityEngine.Application, Debug, LogType, Screen,
// SystemInfo, Caching, UnityEngine.Profiling.Profiler). Settings are environment variables (defaults in []):
//   UNITY_DATA_PATH            [<cwd>/data]            Application.dataPath (the device package; data/assets
//                                                       is what jar:file://<dataPath>!/assets/ reads)
//   UNITY_PERSISTENT_DATA_PATH [<cwd>/run/persistent]  Application.persistentDataPath (made if missing)
//   UNITY_SCREEN               [1280x720]              Screen.width x Screen.height
//   UNITY_PLATFORM             [Android]               Application.platform (a RuntimePlatform name)
//   UNITY_APP_VERSION          [1.0.0]                 Application.version
//   UNITY_LOG                  [1]                     0: Debug.Log* does not print to stdout
//   UNITY_DEVICE_ID            [a fixed id]            SystemInfo.deviceUniqueIdentifier
//   UNITY_MEMORY_MB            [4096]                  SystemInfo.systemMemorySize
//   UNITY_REACHABILITY         [ReachableViaLocalAreaNetwork]  Application.internetReachability (a
//                                                       NetworkReachability name; NotReachable: offline, web requests fail)
// Debug.Log* print "[Log|Warning|Error|Exception|Assert] message" to stdout and raise
// Application.logMessageReceived (and logMessageReceivedThreaded).
using System;
using System.IO;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17,
    }

    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7,
        Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15,
        Greek = 16, Hebrew = 17, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22, Korean = 23,
        Latvian = 24, Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29, Russian = 30,
        SerboCroatian = 31, Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36, Turkish = 37,
        Ukrainian = 38, Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42, Hungarian = 18,
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        static string s_DataPath, s_PersistentPath;

        internal static string Env(string name, string def)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? def : v;
        }

        public static string dataPath
        {
            get
            {
                if (s_DataPath == null) s_DataPath = Path.GetFullPath(Env("UNITY_DATA_PATH", Path.Combine(Directory.GetCurrentDirectory(), "data")));
                return s_DataPath;
            }
            set { s_DataPath = value == null ? null : Path.GetFullPath(value); Resources.ClearCache(); }
        }
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentPath == null) s_PersistentPath = Path.GetFullPath(Env("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Directory.GetCurrentDirectory(), "run", "persistent")));
                Directory.CreateDirectory(s_PersistentPath);
                return s_PersistentPath;
            }
            set { s_PersistentPath = value == null ? null : Path.GetFullPath(value); PlayerPrefs.Reload(); }
        }
        public static string streamingAssetsPath { get { return "jar:file://" + dataPath + "!/assets"; } }
        public static string temporaryCachePath
        {
            get { string p = Path.Combine(persistentDataPath, "cache"); Directory.CreateDirectory(p); return p; }
        }
        public static RuntimePlatform platform
        {
            get { RuntimePlatform p; return Enum.TryParse(Env("UNITY_PLATFORM", "Android"), out p) ? p : RuntimePlatform.Android; }
        }
        /// <summary>
        /// Fixed values: the code always runs as a non-editor player in play mode.
        /// </summary>
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
        public static bool isFocused { get; internal set; } = true;
        public static string version { get { return Env("UNITY_APP_VERSION", "1.0.0"); } }
        public static string identifier { get { return AndroidDevice.PackageName; } }
        public static string bundleIdentifier { get { return AndroidDevice.PackageName; } }
        public static string productName { get { return Env("UNITY_PRODUCT_NAME", "game"); } }
        public static string companyName { get { return Env("UNITY_COMPANY_NAME", "company"); } }
        /// <summary>
        /// A fixed string, unlike Unity, which reports the engine version actually running.
        /// </summary>
        public static string unityVersion { get { return "5.6.0f3"; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        /// <summary>
        /// Always English here; Unity reports the device's language.
        /// </summary>
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        /// <summary>
        /// Enum.Parse throws for a name that is not a NetworkReachability value, while platform
        /// above falls back to Android.
        /// </summary>
        public static NetworkReachability internetReachability { get { return (NetworkReachability)Enum.Parse(typeof(NetworkReachability), Env("UNITY_REACHABILITY", "ReachableViaLocalAreaNetwork")); } }
        /// <summary>Set by Quit(); the loop's owner stops on it.</summary>
        public static bool QuitRequested { get; internal set; }
        /// <summary>
        /// Only sets QuitRequested and nothing closes, unlike Unity, which ends the player.
        /// </summary>
        public static void Quit() { QuitRequested = true; }
        /// <summary>URLs the game asked to open.</summary>
        public static readonly System.Collections.Generic.List<string> OpenedURLs = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Records the URL instead of opening it.
        /// </summary>
        public static void OpenURL(string url) { lock (OpenedURLs) OpenedURLs.Add(url); }

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            // Both events run on the caller's thread, the threaded one first; Unity raises
            // logMessageReceived on the main thread only.
            LogCallback t = logMessageReceivedThreaded;
            if (t != null) t(condition, stackTrace, type);
            LogCallback c = logMessageReceived;
            if (c != null) c(condition, stackTrace, type);
        }
    }

    public static class Debug
    {
        [ThreadStatic] static bool t_InLog;
        public static bool isDebugBuild { get { return true; } }
        public static bool WriteToConsole = Application.Env("UNITY_LOG", "1") != "0";

        static void Write(LogType type, string message, string stack)
        {
            if (WriteToConsole)
            {
                lock (typeof(Debug))
                {
                    Console.Out.WriteLine("[" + type + "] " + message);
                    if (type == LogType.Exception && !string.IsNullOrEmpty(stack)) Console.Out.WriteLine(stack);
                    Console.Out.Flush();
                }
            }
            if (t_InLog) return;
            t_InLog = true;
            try { Application.RaiseLog(message, stack ?? "", type); }
            catch (Exception e) { Console.Error.WriteLine("logMessageReceived handler failed: " + e.Message); }
            finally { t_InLog = false; }
        }
        static string Str(object message) { return message == null ? "Null" : message.ToString(); }
        static string Stack() { return Environment.StackTrace; }

        public static void Log(object message) { Write(LogType.Log, Str(message), ""); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, Str(message), ""); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, Str(message), ""); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace); }
        public static void LogException(Exception exception, Object context) { LogException(exception); }
        public static void LogAssertion(object message) { Write(LogType.Assert, Str(message), ""); }
        public static void Assert(bool condition) { if (!condition) LogAssertion("Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) LogAssertion(message); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void Break() { }
    }

    public static class Screen
    {
        static int s_W, s_H;
        static void Read()
        {
            if (s_W != 0) return;
            string[] p = Application.Env("UNITY_SCREEN", "1280x720").ToLowerInvariant().Split('x');
            int w, h;
            if (p.Length == 2 && int.TryParse(p[0], out w) && int.TryParse(p[1], out h) && w > 0 && h > 0) { s_H = h; s_W = w; }
            else { s_H = 720; s_W = 1280; }
        }
        public static int width { get { Read(); return s_W; } }
        public static int height { get { Read(); return s_H; } }
        /// <summary>
        /// Fixed at 160 whatever UNITY_SCREEN says.
        /// </summary>
        public static float dpi { get { return 160f; } }
        public static int sleepTimeout { get; set; }
        public static bool fullScreen { get; set; } = true;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        /// <summary>
        /// Takes effect at once and ignores fullscreen; Unity applies a new resolution when the
        /// frame ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen) { s_W = width; s_H = height; }
    }
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }
    public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    public static class SystemInfo
    {
        public static string deviceModel { get { return Application.Env("UNITY_DEVICE_MODEL", "Headless Device"); } }
        public static string deviceName { get { return Application.Env("UNITY_DEVICE_NAME", "headless"); } }
        public static string deviceUniqueIdentifier { get { return Application.Env("UNITY_DEVICE_ID", "0123456789abcdef0123456789abcdef"); } }
        public static string operatingSystem { get { return Application.Env("UNITY_OS", "Android OS 8.0.0 / API-26"); } }
        /// <summary>
        /// int.Parse throws if UNITY_MEMORY_MB is not a whole number.
        /// </summary>
        public static int systemMemorySize { get { return int.Parse(Application.Env("UNITY_MEMORY_MB", "4096")); } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string graphicsDeviceName { get { return "Headless"; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supportsRenderTextures { get { return true; } }
    }

    public static class Caching
    {
        public static long maximumAvailableDiskSpace { get; set; } = 4L * 1024 * 1024 * 1024;
        /// <summary>
        /// Deletes nothing and always reports success.
        /// </summary>
        public static bool ClearCache() { return true; }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        /// <summary>
        /// Counts only the managed heap through GC.GetTotalMemory, capped at uint.MaxValue, while
        /// Unity counts native allocations; GetMonoUsedSize below gives the same number.
        /// </summary>
        public static uint GetTotalAllocatedMemory() { return (uint)Math.Min(GC.GetTotalMemory(false), uint.MaxValue); }
        /// <summary>
        /// Uses the process working set, capped at uint.MaxValue.
        /// </summary>
        public static uint GetTotalReservedMemory() { return (uint)Math.Min(System.Diagnostics.Process.GetCurrentProcess().WorkingSet64, uint.MaxValue); }
        public static uint GetMonoUsedSize() { return (uint)Math.Min(GC.GetTotalMemory(false), uint.MaxValue); }
        public static void BeginSample(string name) { }
        public static void EndSample() { }
    }
}
