// Stand-in for UnityEngine.Events (UnityEngine.CoreModule): UnityAction delegates and UnityEvent,
// whose Invoke calls the listeners added at run time (no serialized listeners headless).
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase
    {
        protected readonly List<System.Delegate> m_Calls = new List<System.Delegate>();

        protected void AddCall(System.Delegate call)
        {
            if (call != null)
                m_Calls.Add(call);
        }

        // A copy, so a listener may add or remove listeners while the event runs.
        protected System.Delegate[] Calls()
        {
            return m_Calls.ToArray();
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddCall(call); }

        public void Invoke()
        {
            foreach (var c in Calls())
                ((UnityAction)c)();
        }
    }

    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddCall(call); }

        public void Invoke(T0 arg0)
        {
            foreach (var c in Calls())
                ((UnityAction<T0>)c)(arg0);
        }
    }

    public abstract class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { AddCall(call); }

        public void Invoke(T0 arg0, T1 arg1)
        {
            foreach (var c in Calls())
                ((UnityAction<T0, T1>)c)(arg0, arg1);
        }
    }
}
