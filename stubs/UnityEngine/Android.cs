// Stand-in for the Android device behind UnityEngine.AndroidJavaClass / AndroidJavaObject / AndroidJavaProxy:
// no JVM; the activity (UnityPlayer.currentActivity) and android.os.StatFs answer the calls the game makes with
// plain values from settings, every call is recorded in AndroidDevice.Calls, and nothing a device would
// answer throws (an unknown method returns the type's default: "" for string, 0, false, null).
// Settings (environment variables, defaults in []):
//   ANDROID_PACKAGE      [com.example.game]  activity getPackageName; Application.identifier
//   ANDROID_GAME_PKG     [tssy]              activity getGamePkg
//   ANDROID_PLATFORM_ID  [9187]              activity getPlatformId
//   ANDROID_CHANNEL_ID   [250]               activity getChannelId
//   ANDROID_PKG_CONFIG_<name>  [""]         activity GetPkgConfigString(name)
//   ANDROID_EXTEND_FUNC  [""]                activity ExtendFunc(args) answer
// StatFs answers from the real free space of the folder it is made for (4096-byte blocks).
// Tests may answer a method differently with AndroidDevice.Answers["method"] = args => value.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class AndroidDevice
    {
        /// <summary>Every call made on the device, as "Class.method(arg, ...)".</summary>
        public static readonly List<string> Calls = new List<string>();
        /// <summary>Answers by method name that override the built-in ones.</summary>
        public static readonly Dictionary<string, Func<object[], object>> Answers = new Dictionary<string, Func<object[], object>>();
        static float s_Brightness = 1f;

        public static string PackageName { get { return Application.Env("ANDROID_PACKAGE", "com.example.game"); } }
        public static string AppStoragePath { get { return "/data/data/" + PackageName + "/files"; } }

        internal static void Record(string cls, string method, object[] args)
        {
            string a = args == null ? "" : string.Join(", ", Array.ConvertAll(args, x => x == null ? "null" : x.ToString()));
            lock (Calls) Calls.Add(cls + "." + method + "(" + a + ")");
        }
        public static bool WasCalled(string method)
        {
            lock (Calls) return Calls.Exists(c => c.Contains("." + method + "("));
        }

        internal static object Answer(AndroidJavaObject target, string method, object[] args)
        {
            Func<object[], object> f;
            lock (Answers) if (Answers.TryGetValue(method, out f)) return f(args);
            string arg0 = args != null && args.Length > 0 && args[0] != null ? args[0].ToString() : "";
            switch (method)
            {
                case "getPackageName": return PackageName;
                case "getGamePkg": return Application.Env("ANDROID_GAME_PKG", "tssy");
                case "getPlatformId": return Application.Env("ANDROID_PLATFORM_ID", "9187");
                case "getChannelId": return Application.Env("ANDROID_CHANNEL_ID", "250");
                case "GetPkgConfigString": return Application.Env("ANDROID_PKG_CONFIG_" + arg0, "");
                case "ExtendFunc": return Application.Env("ANDROID_EXTEND_FUNC", "");
                case "GetScreenBrightnessN": return s_Brightness;
                case "SetScreenBrightnessN": if (args != null && args.Length > 0) s_Brightness = System.Convert.ToSingle(args[0]); return null;
                case "RestartApplication": Application.Quit(); return null;
            }
            if (target.m_ClassName == "android.os.StatFs")
            {
                long free = 0;
                try { free = new DriveInfo(Path.GetFullPath(target.m_Path)).AvailableFreeSpace; } catch (Exception) { }
                switch (method)
                {
                    case "getBlockSizeLong": case "getBlockSize": return 4096L;
                    case "getAvailableBlocksLong": case "getAvailableBlocks": case "getFreeBlocksLong": return free / 4096L;
                    case "getAvailableBytes": case "getFreeBytes": return free;
                }
            }
            return null;
        }
        internal static T Convert<T>(object v)
        {
            if (v == null)
            {
                if (typeof(T) == typeof(string)) return (T)(object)"";
                return default(T);
            }
            if (v is T t) return t;
            try { return (T)System.Convert.ChangeType(v, typeof(T), System.Globalization.CultureInfo.InvariantCulture); }
            catch (Exception) { return default(T); }
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly string m_ClassName;
        internal readonly string m_Path;
        readonly Dictionary<string, object> m_Fields = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args)
        {
            m_ClassName = className;
            if (args != null && args.Length > 0 && args[0] is string s) m_Path = s;
            AndroidDevice.Record(className, "<init>", args);
        }

        public void Call(string methodName, params object[] args)
        {
            AndroidDevice.Record(m_ClassName, methodName, args);
            AndroidDevice.Answer(this, methodName, args);
        }
        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            AndroidDevice.Record(m_ClassName, methodName, args);
            return AndroidDevice.Convert<ReturnType>(AndroidDevice.Answer(this, methodName, args));
        }
        /// <summary>
        /// Runs the same lookup as Call on this object, so static and instance methods are not told
        /// apart, unlike Unity, which invokes a Java static method.
        /// </summary>
        public void CallStatic(string methodName, params object[] args) { Call(methodName, args); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Call<ReturnType>(methodName, args); }
        public FieldType Get<FieldType>(string fieldName)
        {
            object v;
            lock (m_Fields) m_Fields.TryGetValue(fieldName, out v);
            return AndroidDevice.Convert<FieldType>(v);
        }
        public void Set<FieldType>(string fieldName, FieldType val) { lock (m_Fields) m_Fields[fieldName] = val; }
        /// <summary>
        /// Apart from currentActivity, reads the same per-object dictionary as Get, so a static
        /// field set through one AndroidJavaClass is not seen by another made for the same class,
        /// unlike a Java static field.
        /// </summary>
        public FieldType GetStatic<FieldType>(string fieldName)
        {
            AndroidDevice.Record(m_ClassName, "get:" + fieldName, null);
            if (fieldName == "currentActivity" && typeof(FieldType) == typeof(AndroidJavaObject))
                return (FieldType)(object)AndroidJavaActivity.Current;
            return Get<FieldType>(fieldName);
        }
        public void SetStatic<FieldType>(string fieldName, FieldType val) { Set(fieldName, val); }
        /// <summary>
        /// Always IntPtr.Zero in this stub, unlike Unity, which returns the JNI reference;
        /// GetRawClass below does the same.
        /// </summary>
        public IntPtr GetRawObject() { return IntPtr.Zero; }
        public IntPtr GetRawClass() { return IntPtr.Zero; }
        /// <summary>
        /// Does nothing here; in Unity it releases the Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    // UnityPlayer.currentActivity.
    sealed class AndroidJavaActivity : AndroidJavaObject
    {
        internal static readonly AndroidJavaActivity Current = new AndroidJavaActivity();
        AndroidJavaActivity() : base("activity") { }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterfaceName;
        public AndroidJavaProxy(string javaInterface) { javaInterfaceName = javaInterface; }
        /// <summary>
        /// Invokes a matching method if one is found but always returns null and drops its result,
        /// and a missing method is silently ignored, unlike Unity, which hands the result back to
        /// Java.
        /// </summary>
        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            int n = args == null ? 0 : args.Length;
            System.Reflection.MethodInfo m = EngineLoop.FindMessage(GetType(), methodName, n);
            if (m != null) m.Invoke(this, args);
            return null;
        }
    }
}
