// Stand-in for the Unity engine's JsonUtility: the engine's serialization rules (public fields and
// [SerializeField] private fields, not properties; [NonSerialized] skipped; nested classes only when
// [Serializable]; arrays and List<T>; enums as numbers; Vector/Quaternion/Color/Rect as their x/y/z/w, r/g/b/a,
// x/y/width/height), read with System.Text.Json. JSON members with no matching field are ignored and fields
// with no JSON member keep their value.
#pragma warning disable SYSLIB0050 // IsNotSerialized/IsSerializable are the engine's [NonSerialized]/[Serializable] rules
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        static FieldInfo[] Fields(Type type)
        {
            lock (s_Fields)
            {
                FieldInfo[] r;
                if (s_Fields.TryGetValue(type, out r)) return r;
                List<FieldInfo> list = new List<FieldInfo>();
                Stack<Type> chain = new Stack<Type>();
                for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(ScriptableObject)
                    && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                    chain.Push(t);
                foreach (Type t in chain)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsNotSerialized && !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true))) list.Add(f);
                r = list.ToArray();
                s_Fields[type] = r;
                return r;
            }
        }

        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (typeof(MonoBehaviour).IsAssignableFrom(type) || typeof(ScriptableObject).IsAssignableFrom(type))
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            using (JsonDocument doc = JsonDocument.Parse(json))
                return Read(doc.RootElement, type, null);
        }
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            // Here a null object returns silently and any object is filled, including engine
            // objects such as a Transform. The engine throws ArgumentNullException for a null
            // object, and outside the Editor it rejects engine objects other than MonoBehaviour
            // and ScriptableObject.
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null) return;
            using (JsonDocument doc = JsonDocument.Parse(json))
                Populate(objectToOverwrite, doc.RootElement);
        }

        static void Populate(object obj, JsonElement e)
        {
            if (e.ValueKind != JsonValueKind.Object) throw new ArgumentException("JSON must represent an object type.");
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                JsonElement v;
                if (!e.TryGetProperty(f.Name, out v) || !Serializable(f.FieldType)) continue;
                f.SetValue(obj, Read(v, f.FieldType, f.GetValue(obj)));
            }
            // assets (objects of the engine) load as the engine's serializer leaves them
            if (obj is Object) FillNulls(obj, 0);
        }

        // As the engine's asset serializer: a serialized string, array, list or [Serializable] class of a
        // loaded asset is never null ("" / empty / a new instance), to a depth of 7.
        internal static void FillNulls(object obj, int depth)
        {
            if (depth > 7) return;
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                Type t = f.FieldType;
                if (!Serializable(t) || typeof(Object).IsAssignableFrom(t)) continue;
                object v = f.GetValue(obj);
                if (v == null)
                {
                    if (t == typeof(string)) v = "";
                    else if (t.IsArray) v = Array.CreateInstance(t.GetElementType(), 0);
                    else if (t.IsClass && !t.IsAbstract && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                        v = Activator.CreateInstance(t, true);
                    else continue;
                    f.SetValue(obj, v);
                }
                if (t.IsClass && t != typeof(string) && !t.IsArray && !(v is IList) && t.Namespace != "UnityEngine") FillNulls(v, depth + 1);
            }
        }

        static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t.Namespace == "UnityEngine") return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (typeof(Object).IsAssignableFrom(t)) return true;
            return t.IsSerializable && !t.IsGenericType;
        }

        static object Read(JsonElement e, Type t, object existing)
        {
            if (t == typeof(string)) return e.ValueKind == JsonValueKind.Null ? null : (e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText());
            if (t == typeof(bool)) return e.ValueKind == JsonValueKind.True || (e.ValueKind == JsonValueKind.Number && e.GetDouble() != 0);
            if (t.IsEnum) return Enum.ToObject(t, (long)Number(e));
            if (t.IsPrimitive) return Convert.ChangeType(Number(e), t, CultureInfo.InvariantCulture);
            if (t == typeof(decimal)) return (decimal)Number(e);
            if (typeof(Object).IsAssignableFrom(t)) return Reference(e, t, existing);
            if (t == typeof(Rect))
                return new Rect(F(e, "x"), F(e, "y"), F(e, "width"), F(e, "height"));
            if (t.IsArray)
            {
                Type et = t.GetElementType();
                if (e.ValueKind != JsonValueKind.Array) return Array.CreateInstance(et, 0);
                Array a = Array.CreateInstance(et, e.GetArrayLength());
                int i = 0;
                foreach (JsonElement x in e.EnumerateArray()) a.SetValue(Read(x, et, null), i++);
                return a;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = t.GetGenericArguments()[0];
                IList l = (IList)Activator.CreateInstance(t);
                if (e.ValueKind == JsonValueKind.Array)
                    foreach (JsonElement x in e.EnumerateArray()) l.Add(Read(x, et, null));
                return l;
            }
            if (e.ValueKind != JsonValueKind.Object) return existing;
            object o = existing ?? Activator.CreateInstance(t, true);
            Populate(o, e); // boxed structs are filled in place
            return o;
        }
        // An object reference: null; a name (a blank placeholder of an engine type, or a new object of a
        // game type); or an asset object as in the asset file format (stubs/UnityEngine/Assets.cs).
        static object Reference(JsonElement e, Type t, object existing)
        {
            if (e.ValueKind == JsonValueKind.Null) return null;
            if (e.ValueKind == JsonValueKind.String)
            {
                if (t.IsAbstract && t != typeof(Object)) return existing;
                Type pt = t == typeof(Object) ? typeof(TextAsset) : t;
                return Assets.Placeholder(pt, e.GetString(), default(JsonElement));
            }
            if (e.ValueKind != JsonValueKind.Object || e.TryGetProperty("instanceID", out _)) return existing;
            string typeName = e.TryGetProperty("type", out JsonElement tn) && tn.ValueKind == JsonValueKind.String ? tn.GetString() : t.FullName;
            object o = Assets.FromJson(e, "", typeName);
            return t.IsInstanceOfType(o) ? o : existing;
        }

        static float F(JsonElement e, string name)
        {
            JsonElement v;
            return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(name, out v) ? (float)Number(v) : 0f;
        }
        static double Number(JsonElement e)
        {
            if (e.ValueKind == JsonValueKind.Number) return e.GetDouble();
            if (e.ValueKind == JsonValueKind.True) return 1;
            if (e.ValueKind == JsonValueKind.String)
            {
                double d;
                if (double.TryParse(e.GetString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            }
            return 0;
        }

        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            // Here any object is written from its serialized fields. The engine throws
            // ArgumentException for an engine object that is neither a MonoBehaviour nor a
            // ScriptableObject.
            MemoryStream ms = new MemoryStream();
            using (Utf8JsonWriter w = new Utf8JsonWriter(ms, new JsonWriterOptions { Indented = prettyPrint, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                Write(w, obj, obj.GetType());
            return Encoding.UTF8.GetString(ms.ToArray());
        }
        static void Write(Utf8JsonWriter w, object v, Type t)
        {
            if (t == typeof(string)) { if (v == null) w.WriteStringValue(""); else w.WriteStringValue((string)v); return; }
            if (t == typeof(bool)) { w.WriteBooleanValue((bool)v); return; }
            if (t.IsEnum) { w.WriteNumberValue(Convert.ToInt64(v)); return; }
            if (t == typeof(float)) { w.WriteNumberValue((float)v); return; }
            if (t == typeof(double)) { w.WriteNumberValue((double)v); return; }
            if (t.IsPrimitive) { w.WriteNumberValue(Convert.ToDecimal(v)); return; }
            // A null object field fails this test and reaches the object branch below, so it is
            // written as an empty object. The engine writes such a field as an instanceID of 0.
            if (typeof(Object).IsAssignableFrom(t) && v != null && !ReferenceEquals(v, null) && w.CurrentDepth > 0)
            {
                w.WriteStartObject(); w.WriteNumber("instanceID", ((Object)v).GetInstanceID()); w.WriteEndObject(); return;
            }
            if (t == typeof(Rect))
            {
                Rect r = (Rect)v;
                w.WriteStartObject(); w.WriteNumber("x", r.x); w.WriteNumber("y", r.y); w.WriteNumber("width", r.width); w.WriteNumber("height", r.height); w.WriteEndObject();
                return;
            }
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                w.WriteStartArray();
                if (v != null) foreach (object x in (IEnumerable)v) Write(w, x, et);
                w.WriteEndArray();
                return;
            }
            w.WriteStartObject();
            if (v != null)
            {
                foreach (FieldInfo f in Fields(t))
                {
                    if (!Serializable(f.FieldType)) continue;
                    w.WritePropertyName(f.Name);
                    Write(w, f.GetValue(v), f.FieldType);
                }
            }
            w.WriteEndObject();
        }
    }
}
