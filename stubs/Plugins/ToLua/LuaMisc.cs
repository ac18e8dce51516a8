// Stand-in of ToLua's runtime (LuaInterface): script search paths, the frame looper, waiting on Unity coroutines from Lua, Debugger and the types only LuaBinder names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        protected static LuaFileUtils instance;
        public bool beZip = false;
        protected List<string> searchPaths = new List<string>();
        protected Dictionary<string, UnityEngine.Object> zipMap = new Dictionary<string, UnityEngine.Object>();

        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
            set { instance = value; }
        }

        public void AddSearchPath(string path)
        {
            if (!searchPaths.Contains(path)) searchPaths.Add(path);
        }

        // Bundles are kept by name; scripts are read from the search paths.
        public void AddSearchBundle(string name, UnityEngine.Object bundle) { zipMap[name] = bundle; }

        // "UI/Bag", "UI.Bag" and "UI/Bag.lua" all name UI/Bag.lua under a search path.
        public string FindFile(string fileName)
        {
            if (Path.IsPathRooted(fileName)) return File.Exists(fileName) ? fileName : null;
            if (fileName.EndsWith(".lua")) fileName = fileName.Substring(0, fileName.Length - 4);
            fileName = fileName.Replace('.', '/') + ".lua";
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return path;
            }
            return null;
        }

        public virtual byte[] ReadFile(string fileName)
        {
            string path = FindFile(fileName);
            return path == null ? null : File.ReadAllBytes(path);
        }
    }

    /// <summary>
    /// Only installs itself as the instance; ToLua's LuaResLoader also reads a script that is
    /// missing from the search paths out of Unity's Resources.
    /// </summary>
    public class LuaResLoader : LuaFileUtils
    {
        public LuaResLoader()
        {
            instance = this;
            beZip = false;
        }
    }

    // Calls the scripts' global Update(deltaTime, unscaledDeltaTime), LateUpdate() and FixedUpdate(fixedDeltaTime).
    public class LuaLooper : MonoBehaviour
    {
        public LuaState luaState { get; set; }

        /// <summary>
        /// ToLua's LuaLooper raises the Lua events UpdateBeat, LateUpdateBeat and FixedUpdateBeat
        /// instead; here a global that is not defined is skipped.
        /// </summary>
        void Update() { Call("Update", Time.deltaTime, Time.unscaledDeltaTime); }
        void FixedUpdate() { Call("FixedUpdate", Time.fixedDeltaTime); }

        void LateUpdate()
        {
            Call("LateUpdate");
            if (luaState != null) luaState.Collect();
        }

        public void Destroy() { luaState = null; }

        void Call(string name, params object[] args)
        {
            if (luaState != null) luaState.CallGlobal(name, args);
        }
    }

    // Lua waits on Unity with coroutine.wait(seconds), coroutine.step() (next frame), coroutine.www(www) or
    // Yield(instruction) inside a coroutine made by coroutine.start(f, ...).
    public static class LuaCoroutine
    {
        static MonoBehaviour s_behaviour;

        public static void Register(LuaState state, MonoBehaviour behaviour)
        {
            s_behaviour = behaviour;
            state.BeginModule(null);
            state.RegFunction("_WaitUnity", WaitUnity);
            state.EndModule();
            state.DoString(@"
local create, resume, running, yield, wait = coroutine.create, coroutine.resume, coroutine.running, coroutine.yield, _WaitUnity
local function go(co, ...) local ok, e = resume(co, ...) if not ok then error(e, 0) end end
function Yield(o) local co = running() wait(o, function() go(co) end) return yield() end
function coroutine.start(f, ...) local co = create(f) go(co, ...) return co end
function coroutine.wait(t) return Yield(t) end
function coroutine.step() return Yield(nil) end
function coroutine.www(www) return Yield(www) end", "LuaCoroutine");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int WaitUnity(IntPtr L)
        {
            object instruction = ToLua.ToVarObject(L, 1);
            LuaFunction resume = ToLua.CheckLuaFunction(L, 2);
            s_behaviour.StartCoroutine(Resume(instruction is double ? new WaitForSeconds((float)(double)instruction) : instruction, resume));
            return 0;
        }

        static IEnumerator Resume(object wait, LuaFunction resume)
        {
            yield return wait;
            try { resume.Call(); }
            catch (LuaException e) { Debugger.LogError(e.Message); }
            resume.Dispose();
        }
    }

    public static class Debugger
    {
        public static void Log(string str, params object[] args) { Debug.Log(Format(str, args)); }
        public static void LogWarning(string str, params object[] args) { Debug.LogWarning(Format(str, args)); }
        public static void LogError(string str, params object[] args) { Debug.LogError(Format(str, args)); }

        static string Format(string str, object[] args) { return args == null || args.Length == 0 ? str : string.Format(str, args); }
    }

    /// <summary>
    /// Empty in this stub, unlike ToLua's LuaInjectionStation, and so is LuaProfiler below;
    /// InjectType has only None here, where ToLua's enum has the injection modes.
    /// </summary>
    public class LuaInjectionStation { }

    public enum InjectType { None }
}

public static class LuaProfiler { }
