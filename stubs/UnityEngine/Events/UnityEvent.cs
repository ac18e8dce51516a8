// Stand-in of Unity's engine (UnityEngine.dll): UnityEvent with the calls a prefab names (target
// and method, run first, as Unity runs persistent calls) and the listeners added in code.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal Object[] m_Targets = new Object[0];
        internal string[] m_Methods = new string[0];
        internal readonly List<Delegate> m_Calls = new List<Delegate>();

        internal void AddPersistentCall(Object target, string method)
        {
            m_Targets = new List<Object>(m_Targets) { target }.ToArray();
            m_Methods = new List<string>(m_Methods) { method }.ToArray();
        }

        // Runs the persistent calls and returns a snapshot of the listeners, so a listener may
        // add or remove listeners while the event runs.
        internal Delegate[] Begin(object[] args)
        {
            for (int i = 0; i < m_Targets.Length; i++)
                if (m_Targets[i] != null) Messages.Invoke(m_Targets[i], m_Methods[i], args);
            return m_Calls.ToArray();
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { m_Calls.Add(call); }
        public void Invoke() { foreach (UnityAction a in Begin(null)) a(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { m_Calls.Add(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in Begin(new object[] { arg0 })) a(arg0); }
    }
}
