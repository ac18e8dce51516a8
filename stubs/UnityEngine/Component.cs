// Stand-in of Unity's engine (UnityEngine.dll): Component, Behaviour and MonoBehaviour with the
// player-loop callbacks, coroutines and Invoke by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public bool CompareTag(string tag) { return gameObject.CompareTag(tag); }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return gameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObject.SendMessage(methodName, value, options); }

        internal virtual void OnGameObjectActivated() { }
        internal virtual void OnGameObjectDeactivated() { }

        internal virtual void OnOwnerDestroyed(bool wasActive) { m_Destroyed = true; }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            // Destroying a Transform here destroys its whole GameObject, whereas Unity refuses to
            // destroy a Transform component and logs an error instead.
            if (this is Transform)
            {
                m_GameObject.DestroyNow();
                return;
            }
            OnOwnerDestroyed(m_GameObject.activeInHierarchy);
            m_GameObject.m_Components.Remove(this);
        }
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
                if (m_GameObject != null && m_GameObject.activeInHierarchy && !m_Destroyed) OnEnabledChanged(value);
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && !m_Destroyed && m_GameObject != null && m_GameObject.activeInHierarchy; } }

        internal virtual void OnEnabledChanged(bool value) { }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_OnEnableCalled;


        internal override void OnGameObjectActivated()
        {
            if (!m_Awoken)
            {
                m_Awoken = true;
                EngineLoop.Register(this);
                Messages.Send(this, "Awake", null, false);
                if (m_Destroyed || !m_GameObject.activeInHierarchy) return;
            }
            if (enabled) CallOnEnable();
        }

        internal override void OnGameObjectDeactivated()
        {
            EngineLoop.StopCoroutines(this);
            CallOnDisable();
        }

        internal override void OnEnabledChanged(bool value)
        {
            if (value) CallOnEnable();
            else CallOnDisable();
        }

        void CallOnEnable()
        {
            if (m_OnEnableCalled) return;
            m_OnEnableCalled = true;
            Messages.Send(this, "OnEnable", null, false);
        }

        void CallOnDisable()
        {
            if (!m_OnEnableCalled) return;
            m_OnEnableCalled = false;
            Messages.Send(this, "OnDisable", null, false);
        }

        internal override void OnOwnerDestroyed(bool wasActive)
        {
            if (m_Destroyed) return;
            if (wasActive) CallOnDisable();
            if (m_Awoken) Messages.Send(this, "OnDestroy", null, false);
            EngineLoop.StopCoroutines(this);
            EngineLoop.CancelInvokes(this, null);
            m_Destroyed = true;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!isActiveAndEnabled && !(m_GameObject != null && m_GameObject.activeInHierarchy))
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this); }

        public void Invoke(string methodName, float time) { EngineLoop.AddInvoke(this, methodName, time, -1f); }
        public void CancelInvoke() { EngineLoop.CancelInvokes(this, null); }
        public void CancelInvoke(string methodName) { EngineLoop.CancelInvokes(this, methodName); }

    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Progress jumps straight from 0 to 1 when isDone is set, whereas Unity reports values in
        /// between while the operation is loading.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal IEnumerator m_Routine;
        internal object m_Wait;
        internal float m_ResumeTime;
        internal int m_YieldFrame;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_Stack.Push(routine);
        }

        internal void Stop() { m_Done = true; }

        // Runs the routine until it yields something that is not ready yet.
        internal void Advance(bool endOfFrame)
        {
            while (!m_Done)
            {
                if (!Ready(endOfFrame)) return;
                m_Wait = null;
                IEnumerator top = m_Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    m_Done = true;
                    return;
                }
                if (!more)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0) m_Done = true;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested && !(current is CustomYieldInstruction))
                {
                    m_Stack.Push(nested);
                    continue;
                }
                m_Wait = current ?? s_NextFrame;
                m_YieldFrame = Time.frameCount;
                if (current is WaitForSeconds w) m_ResumeTime = Time.time + w.m_Seconds;
                return;
            }
        }

        internal static readonly object s_NextFrame = new object();

        bool Ready(bool endOfFrame)
        {
            object w = m_Wait;
            if (w == null) return true;
            if (w == s_NextFrame) return !endOfFrame && m_YieldFrame < Time.frameCount;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (w is WaitForSeconds) return !endOfFrame && Time.time >= m_ResumeTime;
            if (w is Coroutine c) return c.m_Done;
            if (w is CustomYieldInstruction y) return !y.keepWaiting;
            if (w is AsyncOperation op) return op.isDone;
            return !endOfFrame && m_YieldFrame < Time.frameCount;
        }
    }

    // Finds and calls the engine's messages by name on the most-derived type first, private ones
    // included, as Unity does.
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue(key, out MethodInfo cached)) return cached;
                MethodInfo found = null;
                for (Type t = type; t != null && found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (m.Name != name || m.IsGenericMethodDefinition) continue;
                        int n = m.GetParameters().Length;
                        if (n == argCount || (argCount == 1 && n == 0 && found == null))
                        {
                            found = m;
                            if (n == argCount) break;
                        }
                    }
                }
                s_Cache[key] = found;
                return found;
            }
        }

        internal static object Invoke(object target, string name, object[] args)
        {
            MethodInfo m = Find(target.GetType(), name, args == null ? 0 : args.Length);
            if (m == null) return null;
            return m.Invoke(m.IsStatic ? null : target, m.GetParameters().Length == 0 ? null : args);
        }

        // Calls the message if the type has it; a returned IEnumerator becomes a coroutine.
        internal static bool Send(object target, string name, object[] args, bool startCoroutine)
        {
            MethodInfo m = Find(target.GetType(), name, args == null ? 0 : args.Length);
            if (m == null) return false;
            try
            {
                object[] callArgs = m.GetParameters().Length == 0 ? null : args;
                if (callArgs != null)
                {
                    ParameterInfo p = m.GetParameters()[0];
                    if (callArgs[0] != null && !p.ParameterType.IsInstanceOfType(callArgs[0]))
                        callArgs = new object[] { Convert.ChangeType(callArgs[0], p.ParameterType) };
                }
                object result = m.Invoke(m.IsStatic ? null : target, callArgs);
                if (result is IEnumerator e && target is MonoBehaviour mb && !mb.m_Destroyed)
                    EngineLoop.StartCoroutine(mb, e);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return true;
        }
    }
}
