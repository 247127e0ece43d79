// Stand-in for the Unity engine's player loop, coroutine scheduler and clock (UnityEngine.Time, Coroutine,
// YieldInstruction and the Wait* instructions). The loop's owner (example/, tests) drives it:
//   EngineLoop.Frame(dt)       one frame: Time advances; Start for components that have not started; Update;
//                              coroutines whose wait is over; Start for those made since; LateUpdate; Start
//                              again; the canvas update (dirty UI graphics populate their meshes); OnGUI;
//                              WaitForEndOfFrame; end-of-frame destroys.
//   EngineLoop.RunFrames(n), EngineLoop.RunUntil(done, maxFrames)
//   EngineLoop.SendToAll(msg, arg)  OnApplicationPause/Focus/Quit to every live script.
//   EngineLoop.Shutdown()     destroys everything and clears the loop's state (between tests).
// Messages are found by name whatever their access; `Reset` is never sent (MainUpdate.Reset is the game's
// own restart). OnGUI is sent once a frame (IMGUI draws nothing; taps come from GUIInput); touches fed with
// Input.Feed are the device's for the next frame only; OnPreRender and
// OnDrawGizmos are drawing and are not sent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the scene's objects, components, coroutines and pending destroys in shared lists
    /// guarded by one lock, and works on snapshots of them, so scripts made or destroyed during a
    /// pass only affect the next pass. Messages are found by reflection and cached by type, name
    /// and argument count, misses included. Frame runs each pass over these lists in a fixed order,
    /// and Shutdown empties them and rewinds the clock, so every test starts again at frame zero.
    /// </summary>
    public static class EngineLoop
    {
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<Component> s_Components = new List<Component>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Messages = new Dictionary<(Type, string, int), MethodInfo>();
        static readonly object s_Lock = new object();
        static bool s_InEndOfFrame;

        /// <summary>Thread the frames run on (set by the first Frame).</summary>
        public static int MainThreadId { get; private set; }
        /// <summary>True while a frame is being run.</summary>
        public static bool InFrame { get; private set; }

        internal static void Register(GameObject go) { lock (s_Lock) s_Objects.Add(go); }
        internal static void Register(Component c) { lock (s_Lock) s_Components.Add(c); }
        internal static void Unregister(GameObject go) { lock (s_Lock) s_Objects.Remove(go); }
        internal static void Unregister(Component c) { lock (s_Lock) s_Components.Remove(c); }
        internal static GameObject[] LiveObjects() { lock (s_Lock) return s_Objects.ToArray(); }
        internal static Component[] LiveComponents() { lock (s_Lock) return s_Components.ToArray(); }
        /// <summary>The scene's objects that have no parent.</summary>
        public static GameObject[] RootObjects()
        {
            List<GameObject> r = new List<GameObject>();
            foreach (GameObject g in LiveObjects())
                if (!g.m_Destroyed && g.transform != null && g.transform.parent == null) r.Add(g);
            return r.ToArray();
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            lock (s_Lock) s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        // ---- messages ----
        internal static MethodInfo FindMessage(Type type, string name, int argc)
        {
            var key = (type, name, argc);
            lock (s_Messages)
            {
                MethodInfo m;
                if (s_Messages.TryGetValue(key, out m)) return m;
                for (Type t = type; t != null && m == null; t = t.BaseType)
                {
                    foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (mi.Name == name && !mi.IsGenericMethodDefinition && mi.GetParameters().Length == argc) { m = mi; break; }
                    }
                }
                s_Messages[key] = m;
                return m;
            }
        }
        internal static object Send(object target, string name) { return Send(target, name, null, false); }
        internal static object Send(object target, string name, object arg) { return Send(target, name, arg, true); }
        static object Send(object target, string name, object arg, bool withArg)
        {
            if (name == "Reset") return null;
            MethodInfo m = null;
            if (withArg) m = FindMessage(target.GetType(), name, 1);
            if (m == null) m = FindMessage(target.GetType(), name, 0);
            if (m == null) return null;
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 1 ? new object[] { arg } : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
            }
            return null;
        }

        /// <summary>Sends a message (OnApplicationPause/Focus/Quit...) to every live script.</summary>
        public static void SendToAll(string message, object arg = null)
        {
            foreach (Component c in LiveComponents())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed || !mb.m_Awoken) continue;
                if (arg != null) Send(mb, message, arg); else Send(mb, message);
            }
        }

        // ---- frames ----
        public static void Frame(float deltaTime = 1f / 30f)
        {
            MainThreadId = Environment.CurrentManagedThreadId;
            InFrame = true;
            try
            {
                Time.Advance(deltaTime);
                Input.BeginFrame();
                Component[] comps = LiveComponents();
                StartNew(comps);
                RunCoroutines(Coroutine.Wait.FixedUpdate);
                SendStarted(comps, "Update");
                RunCoroutines(Coroutine.Wait.Frame);
                StartNew(LiveComponents());
                SendStarted(LiveComponents(), "LateUpdate");
                StartNew(LiveComponents());
                UI.Graphic.RebuildDirty();
                SendStarted(LiveComponents(), "OnGUI");
                s_InEndOfFrame = true;
                RunCoroutines(Coroutine.Wait.EndOfFrame);
                s_InEndOfFrame = false;
                RunDestroys();
            }
            finally
            {
                Input.EndFrame();
                s_InEndOfFrame = false;
                InFrame = false;
            }
        }
        // As the engine's delayed Start: a script made during the frame starts after the Update
        // pass or after LateUpdate, before the canvas update draws it.
        static void StartNew(Component[] comps)
        {
            foreach (Component c in comps)
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Started || !Runs(mb)) continue;
                mb.m_Started = true;
                Send(mb, "Start");
            }
        }
        // A per-frame message to the scripts that have started and run.
        static void SendStarted(Component[] comps, string message)
        {
            foreach (Component c in comps)
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_Started && Runs(mb)) Send(mb, message);
            }
        }
        static bool Runs(MonoBehaviour mb)
        {
            return !mb.m_Destroyed && mb.m_Awoken && mb.enabled && mb.m_GameObject != null && mb.m_GameObject.activeInHierarchy;
        }
        static void RunDestroys()
        {
            List<Object> due = new List<Object>();
            lock (s_Lock)
            {
                for (int i = 0; i < s_Destroys.Count; i++)
                {
                    if (s_Destroys[i].Value <= Time.time)
                    {
                        due.Add(s_Destroys[i].Key);
                        s_Destroys.RemoveAt(i);
                        i--;
                    }
                }
            }
            foreach (Object o in due) if (!o.m_Destroyed) o.DestroyNow();
        }

        public static void RunFrames(int n, float deltaTime = 1f / 30f)
        {
            for (int i = 0; i < n; i++) Frame(deltaTime);
        }
        /// <summary>Runs frames until done() holds (checked before each frame); false if maxFrames ran out.</summary>
        public static bool RunUntil(Func<bool> done, int maxFrames, float deltaTime = 1f / 30f)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                Frame(deltaTime);
            }
            return done();
        }

        /// <summary>Destroys every object and clears the loop, the clock and the coroutines.</summary>
        public static void Shutdown()
        {
            foreach (GameObject go in LiveObjects())
            {
                if (go.m_Destroyed) continue;
                Transform p = go.transform != null ? go.transform.parent : null;
                if (p == null) go.DestroyNow();
            }
            foreach (GameObject go in LiveObjects()) if (!go.m_Destroyed) go.DestroyNow();
            lock (s_Lock)
            {
                s_Objects.Clear();
                s_Components.Clear();
                s_Coroutines.Clear();
                s_Destroys.Clear();
            }
            Time.ResetClock();
            Application.QuitRequested = false;
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine co = new Coroutine(owner, routine, methodName);
            lock (s_Lock) s_Coroutines.Add(co);
            Step(co);
            return co;
        }
        internal static void StopCoroutine(MonoBehaviour owner, object routine)
        {
            lock (s_Lock)
                foreach (Coroutine co in s_Coroutines)
                    if (co.m_Owner == owner && (co == routine || co.m_Routine == routine)) co.Stop();
        }
        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            lock (s_Lock)
                foreach (Coroutine co in s_Coroutines)
                    if (co.m_Owner == (object)owner && (methodName == null || co.m_MethodName == methodName)) co.Stop();
        }
        static void RunCoroutines(Coroutine.Wait phase)
        {
            Coroutine[] list;
            lock (s_Lock)
            {
                s_Coroutines.RemoveAll(c => c.m_Done);
                list = s_Coroutines.ToArray();
            }
            foreach (Coroutine co in list)
            {
                if (co.m_Done) continue;
                if (!ReferenceEquals(co.m_Owner, null) && co.m_Owner.m_Destroyed) { co.Stop(); continue; }
                if (co.Ready(phase)) Step(co);
            }
        }
        static void Step(Coroutine co)
        {
            object current;
            try
            {
                if (!co.m_Routine.MoveNext()) { co.Stop(); return; }
                current = co.m_Routine.Current;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                co.Stop();
                return;
            }
            co.WaitFor(current, s_InEndOfFrame);
            if (co.m_Wait == Coroutine.Wait.Nested)
            {
                IEnumerator inner = (IEnumerator)current;
                co.m_Inner = StartCoroutine(co.m_Owner, inner, null);
            }
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { Frame, Seconds, FixedUpdate, EndOfFrame, Custom, Async, Coroutine, Nested }
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly string m_MethodName;
        internal bool m_Done;
        internal Wait m_Wait;
        internal object m_Target;
        internal float m_Until;
        internal Coroutine m_Inner;
        int m_Frame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = methodName;
        }
        internal void Stop() { m_Done = true; if (m_Inner != null) m_Inner.Stop(); }

        internal void WaitFor(object y, bool inEndOfFrame)
        {
            m_Target = y;
            m_Frame = Time.frameCount;
            m_Inner = null;
            if (y is WaitForSeconds) { m_Wait = Wait.Seconds; m_Until = Time.time + ((WaitForSeconds)y).m_Seconds; }
            else if (y is WaitForEndOfFrame) m_Wait = Wait.EndOfFrame;
            else if (y is WaitForFixedUpdate) m_Wait = Wait.FixedUpdate;
            else if (y is CustomYieldInstruction) m_Wait = Wait.Custom;
            else if (y is AsyncOperation) m_Wait = Wait.Async;
            else if (y is Coroutine) m_Wait = Wait.Coroutine;
            else if (y is IEnumerator) m_Wait = Wait.Nested;
            else m_Wait = Wait.Frame;
            if (m_Wait == Wait.EndOfFrame && inEndOfFrame) m_Frame = Time.frameCount; // next frame's end
            else if (m_Wait == Wait.EndOfFrame) m_Frame = Time.frameCount - 1; // this frame's end
        }

        // Whether the coroutine goes on at this point of the frame.
        internal bool Ready(Wait phase)
        {
            switch (m_Wait)
            {
                case Wait.EndOfFrame:
                    return phase == Wait.EndOfFrame && Time.frameCount > m_Frame;
                // A WaitForFixedUpdate coroutine resumes at most once a frame, at the start of the
                // frame, whereas Unity resumes it after each physics step, which can happen zero
                // or several times in one frame.
                case Wait.FixedUpdate:
                    return phase == Wait.FixedUpdate && Time.frameCount > m_Frame;
            }
            if (phase != Wait.Frame || Time.frameCount <= m_Frame) return false;
            switch (m_Wait)
            {
                case Wait.Seconds: return Time.time >= m_Until;
                case Wait.Custom: return !((CustomYieldInstruction)m_Target).keepWaiting;
                case Wait.Async: return ((AsyncOperation)m_Target).isDone;
                case Wait.Coroutine: return ((Coroutine)m_Target).m_Done;
                case Wait.Nested: return m_Inner == null || m_Inner.m_Done;
                default: return true;
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { public WaitForEndOfFrame() { } }
    public sealed class WaitForFixedUpdate : YieldInstruction { public WaitForFixedUpdate() { } }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_WaitUntil;
        public WaitForSecondsRealtime(float time) { m_WaitUntil = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_WaitUntil; } }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return m_Predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal volatile bool m_IsDone;
        public virtual bool isDone { get { return m_IsDone; } }
        /// <summary>
        /// Progress here is only 0 or 1, while Unity reports values in between during a load.
        /// Priority and allowSceneActivation are stored but never read here, while Unity holds a
        /// scene load at 0.9 progress until allowSceneActivation is true.
        /// </summary>
        public virtual float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;
        internal void Complete()
        {
            m_IsDone = true;
            Action<AsyncOperation> c = completed;
            if (c != null) c(this);
        }
    }

    // The clock the loop advances: time and deltaTime move by the frame's deltaTime (scaled by timeScale);
    // realtimeSinceStartup and unscaledTime move by the unscaled deltaTime.
    public static class Time
    {
        static float s_Time, s_Unscaled, s_Delta, s_UnscaledDelta;
        static int s_FrameCount;
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        /// <summary>
        /// Advance never clamps the step to maximumDeltaTime and never reads captureFramerate,
        /// unlike Unity, so deltaTime is exactly the value the frame was given, times timeScale.
        /// </summary>
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static int captureFramerate { get; set; }
        public static float time { get { return s_Time; } }
        /// <summary>
        /// timeSinceLevelLoad is not reset when a scene loads, and fixedTime is the frame time
        /// rather than the time of the last fixed step, both unlike Unity.
        /// </summary>
        public static float timeSinceLevelLoad { get { return s_Time; } }
        public static float fixedTime { get { return s_Time; } }
        public static float unscaledTime { get { return s_Unscaled; } }
        /// <summary>
        /// realtimeSinceStartup follows the sum of the frames' unscaled deltas, not the wall clock,
        /// so WaitForSecondsRealtime ends only as frames are run.
        /// </summary>
        public static float realtimeSinceStartup { get { return s_Unscaled; } }
        public static float deltaTime { get { return s_Delta; } }
        /// <summary>
        /// smoothDeltaTime is the raw deltaTime, with none of Unity's smoothing.
        /// </summary>
        public static float smoothDeltaTime { get { return s_Delta; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDelta; } }
        public static int frameCount { get { return s_FrameCount; } }
        internal static void Advance(float dt)
        {
            s_FrameCount++;
            s_UnscaledDelta = dt;
            s_Delta = dt * timeScale;
            s_Unscaled += dt;
            s_Time += s_Delta;
        }
        internal static void ResetClock()
        {
            s_Time = s_Unscaled = s_Delta = s_UnscaledDelta = 0f;
            s_FrameCount = 0;
            timeScale = 1f;
        }
    }
}
