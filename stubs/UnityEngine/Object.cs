// Stand-in for the Unity engine's object model (UnityEngine.Object, Component, Behaviour, MonoBehaviour,
// ScriptableObject, GameObject): a destroyed object compares equal to null; Destroy takes effect at the end of
// the frame (EngineLoop) and sends OnDisable/OnDestroy; AddComponent runs Awake and OnEnable at once on an
// active object; Instantiate clones the hierarchy and its components and names the copy name + "(Clone)".
// Message methods (Awake, Start, Update, ...) are found by name whatever their access, as the engine does.
#pragma warning disable SYSLIB0050 // IsNotSerialized/IsSerializable are the engine's [NonSerialized]/[Serializable] rules
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public class Object
    {
        static int s_NextId;
        internal bool m_Destroyed;
        internal bool m_DontDestroyOnLoad;
        readonly int m_InstanceID = System.Threading.Interlocked.Increment(ref s_NextId);
        string m_Name = "";

        public virtual string name { get { return m_Name; } set { m_Name = value; } }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() { return m_InstanceID; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }
        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return !IsNull(exists); }
        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null && !(other is Object)) return false;
            return this == o;
        }
        public override int GetHashCode() { return m_InstanceID; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineLoop.ScheduleDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored and any object is destroyed at once; Unity refuses to
        /// destroy an asset unless it is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        /// <summary>
        /// Only flags are set here; Unity moves the object's root into a separate scene and warns
        /// when target is not a root object or a component on one.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNull(target)) return;
            target.m_DontDestroyOnLoad = true;
            Component c = target as Component;
            if (c != null && c.gameObject != null) c.gameObject.m_DontDestroyOnLoad = true;
        }

        // What Destroy does once its time comes.
        internal virtual void DestroyNow() { m_Destroyed = true; }

        /// <summary>
        /// Only live components are searched, so asking for GameObject, ScriptableObject or another
        /// non-component type gives null here, while Unity searches every loaded object of the
        /// type.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (Component c in EngineLoop.LiveComponents())
                if (c is T t) return t;
            return null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> r = new List<T>();
            foreach (Component c in EngineLoop.LiveComponents())
                if (c is T t) r.Add(t);
            return r.ToArray();
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return Instantiate(original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Clone(original, parent, worldPositionStays, false, Vector3.zero, Quaternion.identity);
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Clone(original, null, false, true, position, rotation);
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            return (T)Clone(original, parent, false, true, position, rotation);
        }
        public static Object Instantiate(Object original) { return Clone(original, null, false, false, Vector3.zero, Quaternion.identity); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false, false, Vector3.zero, Quaternion.identity); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Clone(original, parent, instantiateInWorldSpace, false, Vector3.zero, Quaternion.identity); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, null, false, true, position, rotation); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return Clone(original, parent, false, true, position, rotation); }

        static Object Clone(Object original, Transform parent, bool worldStays, bool placed, Vector3 position, Quaternion rotation)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcComp != null) srcGo = srcComp.gameObject;
            if (srcGo == null)
            {
                // A plain object is copied field by field; only arrays and generic lists or
                // dictionaries get fresh containers, and other referenced objects stay shared
                // between original and copy, whereas Unity copies such an object through its
                // serialized data.
                Object copy = (Object)original.MemberwiseClone();
                copy.m_Destroyed = false;
                copy.m_DontDestroyOnLoad = false;
                System.Reflection.FieldInfo idField = typeof(Object).GetField("m_InstanceID", BindingFlags.Instance | BindingFlags.NonPublic);
                idField.SetValue(copy, System.Threading.Interlocked.Increment(ref s_NextId));
                // the copy gets its own collections (a material's properties...)
                for (Type ft = original.GetType(); ft != typeof(Object); ft = ft.BaseType)
                {
                    foreach (FieldInfo f in ft.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object v = f.GetValue(copy);
                        if (v is Array a) f.SetValue(copy, a.Clone());
                        else if ((v is IDictionary || v is IList) && v.GetType().IsGenericType) f.SetValue(copy, Activator.CreateInstance(v.GetType(), v));
                    }
                }
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject go = GameObject.CloneTree(srcGo, map);
            go.name = srcGo.name + "(Clone)";
            Transform t = go.transform;
            Transform st = srcGo.transform;
            if (placed)
            {
                t.SetParentRaw(parent);
                t.position = position;
                t.rotation = rotation;
            }
            else if (parent != null && !worldStays)
            {
                t.SetParentRaw(parent);
            }
            else
            {
                Vector3 p = st.position; Quaternion r = st.rotation;
                t.SetParentRaw(parent);
                t.position = p;
                t.rotation = r;
            }
            GameObject.RemapFields(map);
            if (go.activeInHierarchy) GameObject.ActivateTree(go);
            return srcComp != null ? map[srcComp] : go;
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject != null ? m_GameObject.transform : null; } }
        public override string name
        {
            get { return m_GameObject != null ? m_GameObject.name : base.name; }
            set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
        }
        public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }
        public bool CompareTag(string tag) { return m_GameObject.CompareTag(tag); }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public Component[] GetComponents(Type type) { return m_GameObject.GetComponents(type); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>() { return m_GameObject.GetComponentsInParent<T>(); }
        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            // Destroying a GameObject's own Transform is skipped silently here; Unity also keeps
            // it but logs an error saying to destroy the GameObject instead.
            if (this is Transform && m_GameObject != null && !m_GameObject.m_Destroyed && m_GameObject.transform == this) return;
            OnComponentDestroy();
            if (m_GameObject != null) m_GameObject.m_Components.Remove(this);
            EngineLoop.Unregister(this);
            m_Destroyed = true;
        }
        // Sends OnDisable/OnDestroy for scripts.
        internal virtual void OnComponentDestroy() { }
        // Runs Awake/OnEnable or OnDisable when the object's active state in the hierarchy changes.
        internal virtual void OnHierarchyActive(bool active) { }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                OnEnabledChanged();
            }
        }
        public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }
        internal virtual void OnEnabledChanged() { }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_Started, m_EnableSent;

        public MonoBehaviour() { }

        public bool useGUILayout { get; set; } = true;

        internal override void OnEnabledChanged()
        {
            if (!m_Awoken || m_GameObject == null || !m_GameObject.activeInHierarchy) return;
            if (enabled && !m_EnableSent) { m_EnableSent = true; EngineLoop.Send(this, "OnEnable"); }
            else if (!enabled && m_EnableSent) { m_EnableSent = false; EngineLoop.Send(this, "OnDisable"); }
        }
        internal override void OnHierarchyActive(bool active)
        {
            if (m_Destroyed) return;
            if (active)
            {
                if (!m_Awoken) { m_Awoken = true; EngineLoop.Send(this, "Awake"); }
                if (!m_Destroyed && enabled && !m_EnableSent) { m_EnableSent = true; EngineLoop.Send(this, "OnEnable"); }
            }
            else
            {
                if (m_EnableSent) { m_EnableSent = false; EngineLoop.Send(this, "OnDisable"); }
                EngineLoop.StopCoroutines(this, null);
            }
        }
        internal override void OnComponentDestroy()
        {
            if (m_EnableSent) { m_EnableSent = false; EngineLoop.Send(this, "OnDisable"); }
            if (m_Awoken) EngineLoop.Send(this, "OnDestroy");
            EngineLoop.StopCoroutines(this, null);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_GameObject != null && !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine, null);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = EngineLoop.FindMessage(GetType(), methodName, value != null ? 1 : 0);
            if (m == null) m = EngineLoop.FindMessage(GetType(), methodName, value != null ? 0 : 1);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = m.GetParameters().Length == 1 ? new object[] { value } : null;
            IEnumerator routine = (IEnumerator)m.Invoke(this, args);
            if (m_GameObject != null && !m_GameObject.activeInHierarchy) return null;
            return EngineLoop.StartCoroutine(this, routine, methodName);
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutine(this, routine); }
        public void StopCoroutine(Coroutine routine) { EngineLoop.StopCoroutine(this, routine); }
        public void StopCoroutine(string methodName) { EngineLoop.StopCoroutines(this, methodName); }
        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this, null); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject() { }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            EngineLoop.Send(so, "Awake");
            EngineLoop.Send(so, "OnEnable");
            return so;
        }
    }

    public enum PrimitiveType { Sphere = 0, Capsule = 1, Cylinder = 2, Cube = 3, Plane = 4, Quad = 5 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        Transform m_Transform;
        bool m_ActiveSelf = true;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type t in components) AddComponent(t);
        }
        GameObject(string name, bool withTransform)
        {
            this.name = name;
            if (withTransform) SetTransform(new Transform());
            EngineLoop.Register(this);
        }
        // A prefab asset: outside the scene, no messages reach its components (Instantiate makes scene copies).
        internal bool m_IsAsset;
        internal static GameObject CreateAsset(string name)
        {
            GameObject go = new GameObject(name, true);
            go.m_IsAsset = true;
            EngineLoop.Unregister(go);
            return go;
        }
        void SetTransform(Transform t)
        {
            t.m_GameObject = this;
            m_Transform = t;
            m_Components.Insert(0, t);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any number is kept; Unity logs an error for a layer outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is taken as a tag and null becomes Untagged; Unity throws when the tag is not
        /// defined in the project.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value ?? "Untagged"; } }
        public bool CompareTag(string tag) { return m_Tag == tag; }
        public bool isStatic { get; set; }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        public bool activeInHierarchy
        {
            get
            {
                if (!m_ActiveSelf || m_Destroyed) return false;
                Transform p = m_Transform != null ? m_Transform.parent : null;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed) return;
            bool before = activeInHierarchy;
            m_ActiveSelf = value;
            bool after = activeInHierarchy;
            if (before != after && !m_IsAsset) PropagateActive(this, after);
        }
        internal static void PropagateActive(GameObject go, bool active)
        {
            if (go.m_IsAsset) return;
            foreach (Component c in go.m_Components.ToArray())
                if (!c.m_Destroyed) c.OnHierarchyActive(active);
            if (go.m_Transform == null) return;
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                if (child.gameObject.m_ActiveSelf) PropagateActive(child.gameObject, active);
        }
        internal static void ActivateTree(GameObject go) { PropagateActive(go, true); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        /// <summary>
        /// RequireComponent and DisallowMultipleComponent on the added type are not checked, so no
        /// required component is added and duplicates are allowed, unlike Unity.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_Transform;
            if (componentType == typeof(RectTransform) || componentType.IsSubclassOf(typeof(RectTransform)))
                return EnsureRectTransform();
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (m_IsAsset) return c;
            EngineLoop.Register(c);
            if (activeInHierarchy) c.OnHierarchyActive(true);
            return c;
        }
        // The engine swaps the Transform for a RectTransform when a UI component needs one.
        internal RectTransform EnsureRectTransform()
        {
            RectTransform rt = m_Transform as RectTransform;
            if (rt != null) return rt;
            rt = new RectTransform();
            Transform old = m_Transform;
            rt.CopyFrom(old);
            rt.TakePlaceOf(old);
            m_Components.Remove(old);
            old.m_Destroyed = true;
            SetTransform(rt);
            return rt;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
                if (c is T t && !c.m_Destroyed) return t;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if ((c.GetType().Name == type || c.GetType().FullName == type) && !c.m_Destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            List<T> r = new List<T>();
            foreach (Component c in m_Components)
                if (c is T t && !c.m_Destroyed) r.Add(t);
            return r.ToArray();
        }
        public Component[] GetComponents(Type type)
        {
            List<Component> r = new List<Component>();
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) r.Add(c);
            return r.ToArray();
        }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return default(T);
            T mine = GetComponent<T>();
            if (mine != null) return mine;
            foreach (Transform child in m_Transform.m_Children)
            {
                T r = child.gameObject.GetComponentInChildren<T>(includeInactive);
                if (r != null) return r;
            }
            return default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> r = new List<T>();
            CollectInChildren(r, includeInactive);
            return r.ToArray();
        }
        void CollectInChildren<T>(List<T> r, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return;
            r.AddRange(GetComponents<T>());
            foreach (Transform child in m_Transform.m_Children)
                child.gameObject.CollectInChildren(r, includeInactive);
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }
        public T[] GetComponentsInParent<T>()
        {
            List<T> r = new List<T>();
            for (Transform t = m_Transform; t != null; t = t.parent) r.AddRange(t.gameObject.GetComponents<T>());
            return r.ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_Components.ToArray())
                if (!c.m_Destroyed) EngineLoop.Send(c, methodName, value);
        }
        public void BroadcastMessage(string methodName, object value = null)
        {
            SendMessage(methodName, value);
            foreach (Transform child in m_Transform.m_Children.ToArray()) child.gameObject.BroadcastMessage(methodName, value);
        }

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.Contains("/"))
            {
                string path = name.TrimStart('/');
                int i = path.IndexOf('/');
                string first = path.Substring(0, i);
                foreach (GameObject g in EngineLoop.LiveObjects())
                {
                    if (g.name != first || g.transform.parent != null || !g.activeInHierarchy) continue;
                    Transform t = g.transform.Find(path.Substring(i + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject g in EngineLoop.LiveObjects())
                if (g.name == name && g.activeInHierarchy) return g;
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject g in EngineLoop.LiveObjects())
                if (g.m_Tag == tag && g.activeInHierarchy) return g;
            return null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> r = new List<GameObject>();
            foreach (GameObject g in EngineLoop.LiveObjects())
                if (g.m_Tag == tag && g.activeInHierarchy) r.Add(g);
            return r.ToArray();
        }
        /// <summary>
        /// Only a named GameObject with a Transform is made; Unity's primitive also gets a mesh
        /// filter, a renderer and a collider.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type) { return new GameObject(type.ToString()); }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            if (m_Transform != null)
                foreach (Transform child in m_Transform.m_Children.ToArray()) child.gameObject.DestroyNow();
            for (int i = m_Components.Count - 1; i >= 0; i--)
            {
                Component c = m_Components[i];
                if (c.m_Destroyed) continue;
                c.OnComponentDestroy();
            }
            if (m_Transform != null) m_Transform.SetParentRaw(null);
            foreach (Component c in m_Components) { c.m_Destroyed = true; EngineLoop.Unregister(c); }
            m_Destroyed = true;
            EngineLoop.Unregister(this);
        }

        // Instantiate: a copy of the tree, without messages; map gets original -> copy for every object.
        internal static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name, false);
            map[src] = go;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.layer = src.layer;
            go.m_Tag = src.m_Tag;
            go.isStatic = src.isStatic;
            foreach (Component c in src.m_Components)
            {
                if (c.m_Destroyed) continue;
                Component copy;
                if (c is Transform)
                {
                    Transform t = c is RectTransform ? new RectTransform() : new Transform();
                    t.CopyFrom((Transform)c);
                    go.SetTransform(t);
                    copy = t;
                }
                else
                {
                    copy = (Component)Activator.CreateInstance(c.GetType(), true);
                    CopyFields(c, copy);
                    copy.m_GameObject = go;
                    go.m_Components.Add(copy);
                    EngineLoop.Register(copy);
                }
                map[c] = copy;
            }
            foreach (Transform child in src.m_Transform.m_Children)
            {
                GameObject cc = CloneTree(child.gameObject, map);
                cc.m_Transform.SetParentRaw(go.m_Transform);
            }
            return go;
        }

        static readonly Dictionary<Type, FieldInfo[]> s_CopyFields = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] FieldsToCopy(Type type)
        {
            lock (s_CopyFields)
            {
                FieldInfo[] r;
                if (s_CopyFields.TryGetValue(type, out r)) return r;
                List<FieldInfo> list = new List<FieldInfo>();
                Assembly engine = typeof(GameObject).Assembly;
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsNotSerialized) continue;
                        // Engine components copy all their state; scripts copy what the engine serializes.
                        if (t.Assembly == engine || f.IsPublic || f.IsDefined(typeof(SerializeField), true)) list.Add(f);
                    }
                }
                r = list.ToArray();
                s_CopyFields[type] = r;
                return r;
            }
        }
        static void CopyFields(Component src, Component dst)
        {
            foreach (FieldInfo f in FieldsToCopy(src.GetType()))
            {
                object v = f.GetValue(src);
                if (v is IList list && !(v is Array) && v.GetType().IsGenericType)
                    v = Activator.CreateInstance(v.GetType(), list);
                else if (v is Array a)
                    v = a.Clone();
                f.SetValue(dst, v);
            }
            Behaviour bs = src as Behaviour;
            if (bs != null) ((Behaviour)dst).enabled = bs.enabled;
        }
        // References from the copies to objects of the copied tree point at their copies.
        internal static void RemapFields(Dictionary<Object, Object> map)
        {
            foreach (Object o in new List<Object>(map.Values))
            {
                if (!(o is Component) || o is Transform) continue;
                foreach (FieldInfo f in FieldsToCopy(o.GetType()))
                {
                    object v = f.GetValue(o);
                    Object ov = v as Object;
                    Object nv;
                    if (!ReferenceEquals(ov, null))
                    {
                        if (map.TryGetValue(ov, out nv)) f.SetValue(o, nv);
                    }
                    else if (v is IList list && !list.IsReadOnly)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            Object e = list[i] as Object;
                            if (!ReferenceEquals(e, null) && map.TryGetValue(e, out nv) && (list is Array ? ((Array)list).GetType().GetElementType().IsInstanceOfType(nv) : true))
                                list[i] = nv;
                        }
                    }
                }
            }
        }
    }
}
