// Stand-in for the Unity engine's asset loading (UnityEngine.AssetBundle, AssetBundleCreateRequest,
// AssetBundleRequest, Resources, ResourceRequest, TextAsset), reading one plain format defined here.
//
// ASSET FILE FORMAT (engine stand-in)
// A bundle is UTF-8 JSON: the bytes given to AssetBundle.LoadFromMemory(Async)/LoadFromFile or read by
// WWW.assetBundle, after whatever decryption the game's own loader does:
//   {"bundle": "<name>", "assets": [ <asset>, ... ]}
// An asset is a JSON object with "name" (the asset path as the engine reports it, e.g.
// "assets/res/ui/login.prefab"; GetAllAssetNames returns these lowercased) and "type":
//   "GameObject"  a prefab: "active" [true], "layer" [0], "tag" ["Untagged"], "components": ["UnityEngine.UI.Image",
//                 "EVVONEX.UI.ButtonView", ...] (type names, added in order; or {"type": name, "json": {...}} to set the
//                 component's serialized fields as JsonUtility.FromJsonOverwrite does), "children": [ {"name": ..., same
//                 fields} ], "position"/"scale" [x,y,z] and "euler" [x,y,z] (local)
//   "TextAsset"   "text": "..." or "base64": "..."
//   "Texture2D", "Texture", "Sprite": blank, "width"/"height" [2]
//   "Material" ("shader": name), "Shader", "Mesh", "Font", "AudioClip" ("length" in s), "AnimationClip",
//   "RuntimeAnimatorController" ...: a blank placeholder of that engine type
//   any other name: a class of the game (full name, e.g. "EVVONEX.Core.SpriteAsset"), usually a ScriptableObject
//                 subclass, filled from "json": {...} by JsonUtility.FromJsonOverwrite. In that JSON a field that
//                 holds an engine object (Texture2D, Material, GameObject, a game ScriptableObject...) takes null,
//                 a name (a blank placeholder of the field's type, or a new object of a game type) or an asset
//                 object as above; serialized strings, arrays, lists and [Serializable] classes the JSON leaves
//                 out are "", empty or new, as the engine loads them.
// Resources.Load("a/b") reads data/Resources/a/b.<ext> (Application.dataPath/Resources):
//   .asset             one asset object as above ("name" defaults to b)
//   .prefab            one asset object as above, type GameObject unless given
//   .png .jpg .tga     Texture2D (LoadImage on the bytes); asked as Sprite: a Sprite over it
//   .wav .mp3 .ogg     AudioClip (a WAV file gives its real length)
//   anything else      TextAsset of the file's bytes (.txt, .bytes, .json, .lua, .xml, .csv, or no extension)
// Prefab assets live outside the scene: no messages reach them and GameObject.Find does not see them;
// Instantiate makes scene copies of them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Asset bundles here parse their JSON once and build each entry on its first load through
    /// Assets.FromJson, keeping the result per entry index until Unload. Resources maps a path to
    /// the matching files under the data folder, builds the first one whose result fits the asked
    /// type, and caches it per path and type. Every method named Async does its work at once and
    /// calls Complete before returning its request.
    /// </summary>
    public class TextAsset : Object
    {
        byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes ?? new byte[0]; }
        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return WebText.Decode(m_Bytes); } }
        public override string ToString() { return text; }
    }

    internal static class Assets
    {
        static readonly string[] s_Engine = { "UnityEngine.", "UnityEngine.UI.", "UnityEngine.EventSystems.", "" };

        public static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (string prefix in s_Engine)
                {
                    Type t = a.GetType(prefix + name, false);
                    if (t != null) return t;
                }
            }
            return null;
        }

        // An object of an engine type where the game asks for one and the data has nothing: blank.
        public static Object Placeholder(Type type, string name, JsonElement e)
        {
            int w = IntOr(e, "width", 2), h = IntOr(e, "height", 2);
            Object o;
            if (type == typeof(Texture2D) || type == typeof(Texture)) o = new Texture2D(w, h);
            else if (type == typeof(Sprite)) o = Sprite.Create(new Texture2D(w, h) { name = name }, new Rect(0f, 0f, w, h), new Vector2(0.5f, 0.5f));
            else if (type == typeof(Material)) o = new Material(Shader.Find(StrOr(e, "shader", "Standard")));
            else if (type == typeof(Shader)) o = Shader.Find(name);
            else if (type == typeof(AudioClip))
            {
                float len = e.ValueKind == JsonValueKind.Object && e.TryGetProperty("length", out JsonElement l) ? l.GetSingle() : 0f;
                o = AudioClip.Create(name, (int)(len * 44100), 1, 44100, false);
            }
            else if (type == typeof(TextAsset)) o = new TextAsset("");
            else if (type == typeof(GameObject)) o = GameObject.CreateAsset(name);
            else if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = GameObject.CreateAsset(name);
                return type.IsAssignableFrom(go.transform.GetType()) ? go.transform : go.AddComponent(type);
            }
            else o = Create(type);
            o.name = name;
            return o;
        }
        // Parameterless constructor if there is one, else the shortest with default arguments.
        static Object Create(Type type)
        {
            ConstructorInfo c = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (c != null) return (Object)c.Invoke(null);
            foreach (ConstructorInfo k in type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.GetParameters().Length))
            {
                try
                {
                    object[] args = k.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                    return (Object)k.Invoke(args);
                }
                catch (Exception) { }
            }
            return (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
        }

        static int IntOr(JsonElement e, string key, int def)
        {
            return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.Number ? v.GetInt32() : def;
        }
        static string StrOr(JsonElement e, string key, string def)
        {
            return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : def;
        }
        static Vector3 VecOr(JsonElement e, string key, Vector3 def)
        {
            if (e.ValueKind != JsonValueKind.Object || !e.TryGetProperty(key, out JsonElement v) || v.ValueKind != JsonValueKind.Array || v.GetArrayLength() != 3) return def;
            return new Vector3(v[0].GetSingle(), v[1].GetSingle(), v[2].GetSingle());
        }

        /// <summary>Makes the object an asset entry describes.</summary>
        public static Object FromJson(JsonElement e, string defaultName, string defaultType)
        {
            string path = StrOr(e, "name", defaultName);
            string name = Path.GetFileNameWithoutExtension(path);
            string typeName = StrOr(e, "type", defaultType);
            if (typeName == "GameObject" || typeName == "UnityEngine.GameObject") return Prefab(e, name);
            if (typeName == "TextAsset")
            {
                string b64 = StrOr(e, "base64", null);
                TextAsset ta = b64 != null ? new TextAsset(Convert.FromBase64String(b64)) : new TextAsset(StrOr(e, "text", ""));
                ta.name = name;
                return ta;
            }
            Type type = FindType(typeName);
            if (type == null || !typeof(Object).IsAssignableFrom(type))
            {
                Debug.LogError("Asset '" + path + "': unknown type " + typeName);
                return null;
            }
            if (type.Assembly == typeof(Object).Assembly && !typeof(ScriptableObject).IsAssignableFrom(type)) return Placeholder(type, name, e);
            Object o = Create(type);
            o.name = name;
            if (e.TryGetProperty("json", out JsonElement json)) JsonUtility.FromJsonOverwrite(json.GetRawText(), o);
            if (o is ScriptableObject) { EngineLoop.Send(o, "Awake"); EngineLoop.Send(o, "OnEnable"); }
            return o;
        }

        static GameObject Prefab(JsonElement e, string name)
        {
            GameObject go = GameObject.CreateAsset(name);
            Fill(go, e);
            return go;
        }
        static void Fill(GameObject go, JsonElement e)
        {
            if (e.ValueKind != JsonValueKind.Object) return;
            go.layer = IntOr(e, "layer", 0);
            go.tag = StrOr(e, "tag", "Untagged");
            go.transform.localPosition = VecOr(e, "position", Vector3.zero);
            go.transform.localEulerAngles = VecOr(e, "euler", Vector3.zero);
            go.transform.localScale = VecOr(e, "scale", Vector3.one);
            if (e.TryGetProperty("components", out JsonElement comps) && comps.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    string cName = c.ValueKind == JsonValueKind.Object ? StrOr(c, "type", null) : c.GetString();
                    Type t = FindType(cName);
                    if (t == null || !typeof(Component).IsAssignableFrom(t)) { Debug.LogError("Prefab '" + go.name + "': unknown component " + cName); continue; }
                    Component added = go.AddComponent(t);
                    if (c.ValueKind == JsonValueKind.Object && c.TryGetProperty("json", out JsonElement cJson)) JsonUtility.FromJsonOverwrite(cJson.GetRawText(), added);
                }
            }
            if (e.TryGetProperty("children", out JsonElement children) && children.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement c in children.EnumerateArray())
                {
                    GameObject child = GameObject.CreateAsset(StrOr(c, "name", "GameObject"));
                    child.transform.SetParentRaw(go.transform);
                    Fill(child, c);
                }
            }
            if (e.TryGetProperty("active", out JsonElement act) && act.ValueKind == JsonValueKind.False) go.SetActive(false);
        }

        public static Texture2D TextureFromBytes(string name, byte[] data)
        {
            Texture2D t = new Texture2D(2, 2) { name = name };
            if (data != null && data.Length > 0) t.LoadImage(data);
            return t;
        }
        // A WAV file's header gives the clip's length; anything else makes a blank clip.
        public static AudioClip AudioClipFromBytes(string name, byte[] b)
        {
            int channels = 1, rate = 44100, bits = 16, samples = 0;
            if (b != null && b.Length >= 12 && Encoding.ASCII.GetString(b, 0, 4) == "RIFF" && Encoding.ASCII.GetString(b, 8, 4) == "WAVE")
            {
                int p = 12;
                while (p + 8 <= b.Length)
                {
                    string id = Encoding.ASCII.GetString(b, p, 4);
                    int size = BitConverter.ToInt32(b, p + 4);
                    if (id == "fmt " && p + 24 <= b.Length)
                    {
                        channels = Math.Max(1, (int)BitConverter.ToInt16(b, p + 10));
                        rate = BitConverter.ToInt32(b, p + 12);
                        bits = Math.Max(8, (int)BitConverter.ToInt16(b, p + 22));
                    }
                    else if (id == "data")
                    {
                        samples = Math.Min(size, b.Length - p - 8) / (channels * bits / 8);
                        break;
                    }
                    p += 8 + size + (size & 1);
                }
            }
            return AudioClip.Create(name, samples, channels, rate, false);
        }
    }

    public class AssetBundle : Object
    {
        readonly List<JsonElement> m_Entries = new List<JsonElement>();
        readonly Dictionary<int, Object> m_Loaded = new Dictionary<int, Object>();
        JsonDocument m_Doc;

        AssetBundle() { }

        public static AssetBundle LoadFromMemory(byte[] binary) { return LoadFromMemory(binary, 0); }
        /// <summary>
        /// The crc argument is ignored here, unlike Unity, which checks the bundle data against a
        /// non-zero CRC and fails the load on a mismatch.
        /// </summary>
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc)
        {
            if (binary == null || binary.Length == 0) { Debug.LogError("Failed to decompress data for the AssetBundle 'Memory'."); return null; }
            try
            {
                JsonDocument doc = JsonDocument.Parse(binary);
                JsonElement root = doc.RootElement;
                if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty("assets", out JsonElement assets) || assets.ValueKind != JsonValueKind.Array)
                    throw new FormatException("no assets array");
                AssetBundle ab = new AssetBundle();
                ab.m_Doc = doc;
                ab.name = root.TryGetProperty("bundle", out JsonElement n) && n.ValueKind == JsonValueKind.String ? n.GetString() : "bundle";
                foreach (JsonElement a in assets.EnumerateArray()) ab.m_Entries.Add(a);
                return ab;
            }
            catch (Exception e)
            {
                Debug.LogError("Failed to read data for the AssetBundle 'Memory': " + e.Message);
                return null;
            }
        }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return LoadFromMemoryAsync(binary, 0); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc)
        {
            // The bundle is read on the spot and the request is complete when returned, unlike
            // Unity, which loads the bundle in the background over later frames;
            // LoadFromFileAsync, LoadAssetAsync, LoadAllAssetsAsync and Resources.LoadAsync act
            // the same way.
            AssetBundleCreateRequest r = new AssetBundleCreateRequest { m_Bundle = LoadFromMemory(binary, crc) };
            r.Complete();
            return r;
        }
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            return LoadFromMemory(File.ReadAllBytes(path));
        }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            AssetBundleCreateRequest r = new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path) };
            r.Complete();
            return r;
        }

        string EntryName(int i)
        {
            JsonElement e = m_Entries[i];
            return e.TryGetProperty("name", out JsonElement n) && n.ValueKind == JsonValueKind.String ? n.GetString().ToLowerInvariant() : "asset" + i;
        }
        Object Load(int i)
        {
            Object o;
            if (m_Loaded.TryGetValue(i, out o) && o != null) return o;
            o = Assets.FromJson(m_Entries[i], EntryName(i), "GameObject");
            m_Loaded[i] = o;
            return o;
        }
        int Find(string name)
        {
            if (name == null) return -1;
            string n = name.ToLowerInvariant();
            for (int i = 0; i < m_Entries.Count; i++)
            {
                string en = EntryName(i);
                if (en == n || Path.GetFileNameWithoutExtension(en) == n || Path.GetFileName(en) == n) return i;
            }
            return -1;
        }

        /// <summary>
        /// A fixed false, and GetAllScenePaths always gives an empty array: this stub's bundles
        /// never hold scenes, unlike Unity, where a scene bundle reports true and lists its scene
        /// paths.
        /// </summary>
        public bool isStreamedSceneAssetBundle { get { return false; } }
        public bool Contains(string name) { return Find(name) >= 0; }
        public string[] GetAllAssetNames()
        {
            string[] r = new string[m_Entries.Count];
            for (int i = 0; i < r.Length; i++) r[i] = EntryName(i);
            return r;
        }
        public string[] GetAllScenePaths() { return new string[0]; }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            int i = Find(name);
            if (i < 0) return null;
            Object o = Load(i);
            return type.IsInstanceOfType(o) ? o : null;
        }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object o = LoadAsset(name, type);
            AssetBundleRequest r = new AssetBundleRequest { m_Asset = o, m_All = o == null ? new Object[0] : new[] { o } };
            r.Complete();
            return r;
        }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object { return LoadAllAssets(typeof(T)).Cast<T>().ToArray(); }
        public Object[] LoadAllAssets(Type type)
        {
            List<Object> r = new List<Object>();
            for (int i = 0; i < m_Entries.Count; i++)
            {
                Object o = Load(i);
                if (o != null && type.IsInstanceOfType(o)) r.Add(o);
            }
            return r.ToArray();
        }
        public AssetBundleRequest LoadAllAssetsAsync()
        {
            Object[] all = LoadAllAssets();
            AssetBundleRequest r = new AssetBundleRequest { m_Asset = all.Length > 0 ? all[0] : null, m_All = all };
            r.Complete();
            return r;
        }
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_Loaded.Values) if (o != null) DestroyImmediate(o);
            m_Loaded.Clear();
            m_Entries.Clear();
            if (m_Doc != null) { m_Doc.Dispose(); m_Doc = null; }
            DestroyImmediate(this);
        }
        /// <summary>
        /// An empty body in this stub, unlike Unity, which unloads every loaded bundle and, when
        /// the argument is true, the objects loaded from them.
        /// </summary>
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle { get { return m_Bundle; } }
    }
    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;
        internal Object[] m_All;
        public Object asset { get { return m_Asset; } }
        public Object[] allAssets { get { return m_All; } }
    }
    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly string[] s_TextureExt = { ".png", ".jpg", ".jpeg", ".tga" };
        static readonly string[] s_AudioExt = { ".wav", ".mp3", ".ogg" };

        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        static IEnumerable<string> Candidates(string path)
        {
            string full = Path.Combine(Root, path.Replace('\\', '/'));
            string dir = Path.GetDirectoryName(full), file = Path.GetFileName(full);
            if (!Directory.Exists(dir)) yield break;
            foreach (string f in Directory.GetFiles(dir).OrderBy(x => x, StringComparer.Ordinal))
            {
                string fn = Path.GetFileName(f);
                // A path that still carries its extension also finds the file here, unlike Unity,
                // which expects Resources paths without the extension.
                if (fn == file || Path.GetFileNameWithoutExtension(fn) == file) yield return f;
            }
        }
        static Object LoadFile(string file, Type want)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            string name = Path.GetFileNameWithoutExtension(file);
            byte[] bytes = File.ReadAllBytes(file);
            if (ext == ".asset" || ext == ".prefab")
            {
                using (JsonDocument doc = JsonDocument.Parse(bytes))
                    return Assets.FromJson(doc.RootElement.Clone(), name, ext == ".prefab" ? "GameObject" : "TextAsset");
            }
            if (Array.IndexOf(s_TextureExt, ext) >= 0)
            {
                Texture2D t = Assets.TextureFromBytes(name, bytes);
                if (want == typeof(Sprite))
                {
                    Sprite s = Sprite.Create(t, new Rect(0f, 0f, t.width, t.height), new Vector2(0.5f, 0.5f));
                    s.name = name;
                    return s;
                }
                return t;
            }
            if (Array.IndexOf(s_AudioExt, ext) >= 0) return Assets.AudioClipFromBytes(name, bytes);
            return new TextAsset(bytes) { name = name };
        }

        // The data folder changed (tests): load from the new one.
        internal static void ClearCache() { lock (s_Cache) s_Cache.Clear(); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            string key = path + "|" + systemTypeInstance.FullName;
            lock (s_Cache)
            {
                Object cached;
                if (s_Cache.TryGetValue(key, out cached) && cached != null) return cached;
                foreach (string f in Candidates(path))
                {
                    Object o;
                    try { o = LoadFile(f, systemTypeInstance); }
                    catch (Exception e) { Debug.LogError("Resources.Load(" + path + "): " + e.Message); continue; }
                    if (o != null && systemTypeInstance.IsInstanceOfType(o))
                    {
                        s_Cache[key] = o;
                        return o;
                    }
                }
                return null;
            }
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { return LoadAll(path, typeof(T)).Cast<T>().ToArray(); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(Root, path);
            List<Object> r = new List<Object>();
            if (!Directory.Exists(dir)) return r.ToArray();
            foreach (string f in Directory.GetFiles(dir).OrderBy(x => x, StringComparer.Ordinal))
            {
                Object o = Load(Path.Combine(path, Path.GetFileNameWithoutExtension(f)), systemTypeInstance);
                if (o != null && !r.Contains(o)) r.Add(o);
            }
            return r.ToArray();
        }
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest r = new ResourceRequest { m_Asset = Load(path, type) };
            r.Complete();
            return r;
        }
        /// <summary>
        /// Only drops this asset from the Load cache, so a later Load builds a new object; Unity
        /// instead frees the asset's loaded data from memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            if (assetToUnload is GameObject || assetToUnload is Component)
                throw new ArgumentException("UnloadAsset may only be used on individual assets and can not be used on GameObject's / Components or AssetBundles");
            lock (s_Cache)
                foreach (string k in s_Cache.Where(kv => ReferenceEquals(kv.Value, assetToUnload)).Select(kv => kv.Key).ToList()) s_Cache.Remove(k);
        }
        /// <summary>
        /// Frees nothing and completes at once, unlike Unity, which unloads assets that no object
        /// references any longer.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}
