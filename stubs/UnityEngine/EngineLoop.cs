// Stand-in of Unity's engine (UnityEngine.dll): the player loop. A host (the example, or a test)
// runs frames with EngineLoop.Step or EngineLoop.Run; Unity itself has no such class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();

        class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float time;
            public float repeatRate;
        }

        public static bool quitRequested { get; private set; }

        internal static void RequestQuit() { quitRequested = true; }

        internal static void Register(MonoBehaviour behaviour) { s_Behaviours.Add(behaviour); }

        // Runs one frame of deltaTime seconds of game time: Start, FixedUpdate, Update, Invoke,
        // coroutines, LateUpdate, end-of-frame coroutines and pending Destroy calls.
        public static void Step(float deltaTime)
        {
            Time.BeginFrame(deltaTime);
            foreach (MonoBehaviour b in Live())
            {
                if (!b.m_Started && b.isActiveAndEnabled)
                {
                    b.m_Started = true;
                    Messages.Send(b, "Start", null, true);
                }
            }
            AndroidJavaObject.Deliver();
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
            {
                Time.BeginFixedStep();
                CallAll("FixedUpdate");
                Time.EndFixedStep();
            }
            CallAll("Update");
            RunInvokes();
            AdvanceCoroutines(false);
            CallAll("LateUpdate");
            AdvanceCoroutines(true);
            RunPendingDestroy();
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        // Runs frames in real time until Application.Quit is called or until() is true, then
        // shuts the scene down as Unity does on quit.
        public static void Run(float frameRate, Func<bool> until)
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            float frameTime = 1f / frameRate;
            while (!quitRequested && (until == null || !until()))
            {
                double now = clock.Elapsed.TotalSeconds;
                Step((float)Math.Max(now - last, 0.0));
                last = now;
                double wait = frameTime - (clock.Elapsed.TotalSeconds - now);
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
            }
            Shutdown();
        }

        // OnApplicationQuit to every behaviour, then every object is destroyed.
        public static void Shutdown()
        {
            foreach (MonoBehaviour b in Live()) Messages.Send(b, "OnApplicationQuit", null, false);
            foreach (GameObject go in s_GameObjects.ToArray())
                if (go.transform.parent == null) go.DestroyNow();
        }

        // Clears the scene, the time and the quit request: a host or test starts a new run.
        public static void Reset()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
                if (Object.IsAlive(go) && go.transform.parent == null) go.DestroyNow();
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_PendingDestroy.Clear();
            AndroidJavaObject.Reset();
            quitRequested = false;
            Time.Reset();
        }

        public static void SetFocus(bool focus)
        {
            foreach (MonoBehaviour b in Live()) Messages.Send(b, "OnApplicationFocus", new object[] { focus }, false);
        }

        static MonoBehaviour[] Live() { return s_Behaviours.FindAll(b => !b.m_Destroyed).ToArray(); }

        static void CallAll(string message)
        {
            foreach (MonoBehaviour b in Live())
                if (b.m_Started && b.isActiveAndEnabled) Messages.Send(b, message, null, false);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            c.Advance(false);
            if (!c.m_Done) s_Coroutines.Add(c);
            return c;
        }

        static void AdvanceCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (!c.m_Done && !c.m_Owner.m_Destroyed) c.Advance(endOfFrame);
            s_Coroutines.RemoveAll(c => c.m_Done || c.m_Owner.m_Destroyed);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == (object)owner) c.m_Done = true;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == (object)owner && c.m_Routine == routine) c.m_Done = true;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeatRate)
        {
            s_Invokes.Add(new Invocation { target = target, method = method, time = Time.time + time, repeatRate = repeatRate });
        }

        internal static void CancelInvokes(MonoBehaviour target, string method)
        {
            s_Invokes.RemoveAll(i => i.target == (object)target && (method == null || i.method == method));
        }

        static void RunInvokes()
        {
            foreach (Invocation i in s_Invokes.ToArray())
            {
                if (i.time > Time.time + 1e-5f || !s_Invokes.Contains(i)) continue;
                if (i.repeatRate > 0f) i.time += i.repeatRate;
                else s_Invokes.Remove(i);
                if (!i.target.m_Destroyed) Messages.Send(i.target, i.method, null, true);
            }
            s_Invokes.RemoveAll(i => i.target.m_Destroyed);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void RunPendingDestroy()
        {
            foreach (var pending in s_PendingDestroy.ToArray())
            {
                if (pending.Value > Time.time + 1e-5f) continue;
                s_PendingDestroy.Remove(pending);
                if (Object.IsAlive(pending.Key)) pending.Key.DestroyNow();
            }
        }
    }
}
