// Stand-in for the Unity engine's PlayerPrefs: int/float/string values kept in
// <persistentDataPath>/PlayerPrefs.json ({"key": {"t": "i|f|s", "v": "..."}}), read on first use and
// written on every change (and on Save).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception
    {
        public PlayerPrefsException(string error) : base(error) { }
    }

    public static class PlayerPrefs
    {
        sealed class Entry { public string t { get; set; } public string v { get; set; } }

        static Dictionary<string, Entry> s_Values;
        static readonly object s_Lock = new object();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, Entry> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, Entry>();
                try
                {
                    if (File.Exists(FilePath))
                        s_Values = JsonSerializer.Deserialize<Dictionary<string, Entry>>(File.ReadAllText(FilePath)) ?? s_Values;
                }
                catch (Exception e) { Console.Error.WriteLine("PlayerPrefs: cannot read " + FilePath + ": " + e.Message); }
                return s_Values;
            }
        }
        // The persistent path changed (tests): read the file of the new path on next use.
        internal static void Reload() { lock (s_Lock) s_Values = null; }

        static void Set(string key, string t, string v)
        {
            // Calls from any thread are serialized by this lock, while Unity lets PlayerPrefs be
            // used only from the main thread and throws elsewhere.
            lock (s_Lock)
            {
                Values[key] = new Entry { t = t, v = v };
                Save();
            }
        }
        static Entry Get(string key)
        {
            lock (s_Lock)
            {
                Entry e;
                return Values.TryGetValue(key, out e) ? e : null;
            }
        }

        public static void SetInt(string key, int value) { Set(key, "i", value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s", value ?? ""); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            Entry e = Get(key);
            int v;
            return e != null && e.t == "i" && int.TryParse(e.v, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            Entry e = Get(key);
            float v;
            return e != null && e.t == "f" && float.TryParse(e.v, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            Entry e = Get(key);
            return e != null && e.t == "s" ? e.v : defaultValue;
        }
        public static bool HasKey(string key) { return Get(key) != null; }
        public static void DeleteKey(string key) { lock (s_Lock) { Values.Remove(key); Save(); } }
        public static void DeleteAll() { lock (s_Lock) { Values.Clear(); Save(); } }
        public static void Save()
        {
            lock (s_Lock)
            {
                try { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
                catch (Exception e) { Console.Error.WriteLine("PlayerPrefs: cannot write " + FilePath + ": " + e.Message); }
            }
        }
    }
}
