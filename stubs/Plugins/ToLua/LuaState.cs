// Stand-in of ToLua's runtime (LuaInterface): LuaState. Every C# function reaches Lua as a closure of one trampoline that catches all errors and returns them to a Lua wrapper, which raises them with error() from Lua, so no Lua error ever unwinds a managed frame.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const int REG = LuaIndexes.LUA_REGISTRYINDEX;
        const string Boot = @"
local gc, tostr, loader, dcall, toint, typeofc = ...
local rawget, rawset, type, error, tostring, getmetatable, setmetatable = rawget, rawset, type, error, tostring, getmetatable, setmetatable
local classes, cache = {}, setmetatable({}, {__mode = 'v'})
local function check(ok, ...) if ok then return ... end error((...), 2) end
local function wrap(f) return function(...) return check(f(...)) end end
tostr = wrap(tostr)
local function base(c)
  local b = rawget(c, '.bases')
  if b then for i = 1, #b do local t = classes[b[i]] if t then return t end end end
end
local function find(c, k, o)
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    v = rawget(c, '.get')[k]
    if v then return v(o) end
    c = base(c)
  end
end
local function setter(c, k)
  while c do
    local s = rawget(c, '.set')[k]
    if s then return s end
    c = base(c)
  end
end
local smeta = {__index = function(t, k) return find(t, k, t) end,
  __newindex = function(t, k, v) local s = setter(t, k) if s then s(t, v) else rawset(t, k, v) end end}
local function index(o, k) return find(getmetatable(o), k, o) end
local function newindex(o, k, v)
  local s = setter(getmetatable(o), k)
  if not s then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
  s(o, v)
end
local function newclass(m, name, key, bases)
  local c = key and classes[key] or m and rawget(m, name)
  if type(c) ~= 'table' then c = {} end
  if m then rawset(m, name, c) end
  if key then classes[key] = c end
  if bases then rawset(c, '.bases', bases) end
  rawset(c, '.get', rawget(c, '.get') or {})
  rawset(c, '.set', rawget(c, '.set') or {})
  rawset(c, '__index', index)
  rawset(c, '__newindex', newindex)
  rawset(c, '__gc', gc)
  rawset(c, '__tostring', rawget(c, '__tostring') or tostr)
  return setmetatable(c, smeta)
end
local object = newclass(nil, nil, 'System.Object')
local enum = newclass(nil, nil, 'System.Enum', {'System.ValueType', 'System.Object'})
rawset(enum, 'ToInt', wrap(toint))
local delegate = newclass(nil, nil, 'System.Delegate', {'System.Object'})
typeofc = wrap(typeofc)
function typeof(c)
  if type(c) == 'string' then return typeofc(c) end
  for k, v in pairs(classes) do if v == c then return typeofc(k) end end
end
rawset(delegate, '__call', wrap(dcall))
table.insert(package.searchers, 2, wrap(loader))
local function path(name)
  local v = _G
  for p in name:gmatch('[^%.]+') do
    local t = type(v)
    if t ~= 'table' and t ~= 'userdata' then return nil end
    v = v[p]
  end
  return v
end
return wrap, newclass, function(m) return debug.traceback(tostring(m), 2) end, cache,
  function(t, k) return t[k] end, function(t, k, v) t[k] = v end, path,
  function(name, v) local p, k = name:match('^(.+)%.([^%.]+)$') if p then path(p)[k] = v else _G[name] = v end end,
  function(name, ...) local f = rawget(_G, name) if f then return f(...) end end,
  require, object, enum, delegate";

        static readonly Dictionary<IntPtr, LuaState> s_states = new Dictionary<IntPtr, LuaState>();
        static readonly List<LuaCSFunction> s_funcs = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> s_funcIds = new Dictionary<LuaCSFunction, int>();
        static readonly LuaCSFunction s_tramp = Trampoline;
        static readonly IntPtr s_trampPtr = Marshal.GetFunctionPointerForDelegate(s_tramp);
        [ThreadStatic] internal static string s_error;

        readonly List<object> m_objs = new List<object> { null };
        readonly Stack<int> m_free = new Stack<int>();
        readonly Dictionary<object, int> m_objIds = new Dictionary<object, int>(new ObjComparer());
        readonly Dictionary<Type, int> m_classes = new Dictionary<Type, int>();
        internal readonly ConcurrentQueue<int> m_gcRefs = new ConcurrentQueue<int>();
        readonly List<LuaBaseRef> m_delay = new List<LuaBaseRef>();
        readonly int m_wrap, m_newclass, m_tb, m_cache, m_get, m_set, m_path, m_setpath, m_callg, m_require;
        int m_preTop;

        // The state scripts run in: the one made last, until it is disposed.
        public static LuaState Main { get; private set; }
        public IntPtr L { get; private set; }

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            LuaDLL.lua_checkstack(L, 256);
            s_states[L] = this;
            Main = this;
            byte[] boot = Encoding.UTF8.GetBytes(Boot);
            LuaDLL.luaL_loadbufferx(L, boot, (nuint)boot.Length, "=tolua", null);
            foreach (LuaCSFunction f in new LuaCSFunction[] { ToLua.Destroy, ToLua.op_ToString, Loader, DelegateCall, EnumToInt, TypeOf })
                PushRaw(f);
            if (LuaDLL.lua_pcallk(L, 6, 13, 0, IntPtr.Zero, IntPtr.Zero) != 0) throw new LuaException(LuaDLL.lua_tostring(L, -1));
            foreach (Type t in new[] { typeof(Delegate), typeof(Enum), typeof(object) }) m_classes[t] = Ref();
            m_require = Ref(); m_callg = Ref(); m_setpath = Ref(); m_path = Ref(); m_set = Ref(); m_get = Ref();
            m_cache = Ref(); m_tb = Ref(); m_newclass = Ref(); m_wrap = Ref();
        }

        int Ref() { return LuaDLL.luaL_ref(L, REG); }

        public static LuaState Get(IntPtr L)
        {
            LuaState s;
            if (s_states.TryGetValue(L, out s)) return s;
            LuaDLL.lua_rawgeti(L, REG, 1);
            IntPtr main = LuaDLL.lua_tothread(L, -1);
            LuaDLL.lua_settop(L, -2);
            s_states.TryGetValue(main, out s);
            return s;
        }

        internal static string Message(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return e is LuaException ? e.Message : e.ToString();
        }

        static int Trampoline(IntPtr L)
        {
            string err;
            try
            {
                s_error = null;
                int n = s_funcs[(int)LuaDLL.lua_tointeger(L, REG - 1)](L);
                err = s_error;
                if (err == null)
                {
                    LuaDLL.lua_pushboolean(L, true);
                    LuaDLL.lua_rotate(L, -(n + 1), 1);
                    return n + 1;
                }
            }
            catch (Exception e)
            {
                err = Message(e);
            }
            s_error = null;
            LuaDLL.lua_settop(L, 0);
            LuaDLL.lua_pushboolean(L, false);
            LuaDLL.lua_pushstring(L, err);
            return 2;
        }

        // Pushes the trampoline's closure for f, which returns (true, results...) or (false, message).
        void PushRaw(LuaCSFunction f)
        {
            int id;
            if (!s_funcIds.TryGetValue(f, out id))
            {
                id = s_funcs.Count;
                s_funcs.Add(f);
                s_funcIds[f] = id;
            }
            LuaDLL.lua_pushinteger(L, id);
            LuaDLL.lua_pushcclosure(L, s_trampPtr, 1);
        }

        internal void PushFunction(LuaCSFunction f)
        {
            LuaDLL.lua_rawgeti(L, REG, m_wrap);
            PushRaw(f);
            Call(1, 1);
        }

        internal void PushTraceback() { LuaDLL.lua_rawgeti(L, REG, m_tb); }

        // Calls the function below the nargs arguments in protected mode; a Lua error becomes a LuaException.
        internal void Call(int nargs, int nres)
        {
            int f = LuaDLL.lua_gettop(L) - nargs;
            PushTraceback();
            LuaDLL.lua_rotate(L, f, 1);
            if (LuaDLL.lua_pcallk(L, nargs, nres, f, IntPtr.Zero, IntPtr.Zero) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, f - 1);
                throw new LuaException(msg);
            }
            LuaDLL.lua_rotate(L, f, -1);
            LuaDLL.lua_settop(L, -2);
        }

        T Result<T>(int nargs)
        {
            Call(nargs, 1);
            T r = (T)ToLua.CheckObject(L, LuaDLL.lua_gettop(L), typeof(T));
            LuaDLL.lua_settop(L, -2);
            return r;
        }

        object CallHelper(int helper, params object[] args)
        {
            if (L == IntPtr.Zero) throw new LuaException("LuaState is disposed");
            LuaDLL.lua_rawgeti(L, REG, helper);
            foreach (object a in args) ToLua.Push(L, a);
            Call(args.Length, 1);
            object o = ToLua.ToVarObject(L, LuaDLL.lua_gettop(L));
            LuaDLL.lua_settop(L, -2);
            return o;
        }

        internal object GetIn(LuaTable t, object key) { return CallHelper(m_get, t, key); }
        internal void SetIn(LuaTable t, object key, object value) { CallHelper(m_set, t, key, value); }
        internal void CallGlobal(string name, params object[] args)
        {
            object[] a = new object[args.Length + 1];
            a[0] = name;
            args.CopyTo(a, 1);
            CallHelper(m_callg, a);
        }

        public object this[string name]
        {
            get { return CallHelper(m_path, name); }
            set { CallHelper(m_setpath, name, value); }
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            LuaFunction f = this[name] as LuaFunction;
            if (f == null && beLogMiss) Debugger.LogWarning("Lua function {0} not exists", name);
            return f;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            LuaTable t = this[name] as LuaTable;
            if (t == null && beLogMiss) Debugger.LogWarning("Lua table {0} not exists", name);
            return t;
        }

        void Load(byte[] chunk, string name)
        {
            if (chunk == null) throw new LuaException("cannot open " + name);
            if (LuaDLL.luaL_loadbufferx(L, chunk, (nuint)chunk.Length, "@" + name, null) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, -2);
                throw new LuaException(msg);
            }
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            Load(Encoding.UTF8.GetBytes(chunk), chunkName);
            Call(0, 0);
        }

        public void DoFile(string fileName)
        {
            Load(LuaFileUtils.Instance.ReadFile(fileName), fileName);
            Call(0, 0);
        }

        public T DoFile<T>(string fileName)
        {
            Load(LuaFileUtils.Instance.ReadFile(fileName), fileName);
            return Result<T>(0);
        }

        public void Require(string fileName) { Require<object>(fileName); }

        public T Require<T>(string fileName)
        {
            LuaDLL.lua_rawgeti(L, REG, m_require);
            LuaDLL.lua_pushstring(L, fileName);
            return Result<T>(1);
        }

        static int Loader(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            byte[] chunk = LuaFileUtils.Instance.ReadFile(name);
            if (chunk == null)
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + name + "' in the search paths");
                return 1;
            }
            if (LuaDLL.luaL_loadbufferx(L, chunk, (nuint)chunk.Length, "@" + name, null) != 0) return LuaDLL.luaL_throw(L, LuaDLL.lua_tostring(L, -1));
            LuaDLL.lua_pushstring(L, name);
            return 2;
        }

        static int DelegateCall(IntPtr L)
        {
            Delegate d = (Delegate)ToLua.ToObject(L, 1);
            MethodInfo m = d.GetType().GetMethod("Invoke");
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ToLua.CheckObject(L, i + 2, ps[i].ParameterType);
            object r = d.DynamicInvoke(args);
            if (m.ReturnType == typeof(void)) return 0;
            ToLua.Push(L, r);
            return 1;
        }

        // typeof(ClassTable) or typeof("Full.Name"): the registered System.Type.
        static int TypeOf(IntPtr L)
        {
            string name = ToLua.CheckString(L, 1);
            foreach (Type t in Get(L).m_classes.Keys)
                if (t.FullName == name) { ToLua.Push(L, t); return 1; }
            return 0;
        }

        static int EnumToInt(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, Convert.ToInt64(ToLua.ToObject(L, 1)));
            return 1;
        }

        /// <summary>
        /// Does nothing in this stub, as the constructor already boots the state; ToLua's Start
        /// loads its own base Lua scripts and must run before any other script.
        /// </summary>
        public void Start() { }
        /// <summary>
        /// Takes any path here; ToLua's AddSearchPath throws a LuaException when the path is not
        /// rooted.
        /// </summary>
        public void AddSearchPath(string fullPath) { LuaFileUtils.Instance.AddSearchPath(fullPath); }
        public void LuaSetTop(int newTop) { LuaDLL.lua_settop(L, newTop); }
        public void LuaGetField(int index, string key) { LuaDLL.lua_getfield(L, index, key); }
        public void LuaSetField(int index, string key) { LuaDLL.lua_setfield(L, index, key); }
        public int LuaGC(LuaGCOptions what, int data = 0) { return LuaDLL.lua_gc(L, (int)what, data); }

        // Runs the opener, leaving the module it pushes on the stack.
        public void OpenLibs(LuaCSFunction open) { open(L); }

        public void DelayDispose(LuaBaseRef r) { m_delay.Add(r); }

        // Releases what finalizers and DelayDispose queued; LuaLooper calls it each frame.
        public void Collect()
        {
            if (L == IntPtr.Zero) return;
            int r;
            while (m_gcRefs.TryDequeue(out r)) LuaDLL.luaL_unref(L, REG, r);
            LuaBaseRef[] delayed = m_delay.ToArray();
            m_delay.Clear();
            foreach (LuaBaseRef d in delayed) d.Dispose();
        }

        public void CheckTop()
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != 0) Debugger.LogWarning("Lua stack top is {0}", n);
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            LuaDLL.lua_close(L);
            s_states.Remove(L);
            if (Main == this) Main = null;
            L = IntPtr.Zero;
            m_objs.Clear();
            m_objIds.Clear();
        }

        // Binding: module and class tables are kept on the Lua stack between Begin and End.
        public void BeginModule(string name)
        {
            if (name == null)
            {
                LuaDLL.lua_rawgeti(L, REG, 2);
                return;
            }
            LuaDLL.lua_pushstring(L, name);
            if (LuaDLL.lua_rawget(L, -2) != (int)LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_settop(L, -2);
                LuaDLL.lua_createtable(L, 0, 0);
                LuaDLL.lua_pushstring(L, name);
                LuaDLL.lua_pushvalue(L, -2);
                LuaDLL.lua_rawset(L, -4);
            }
        }

        public void EndModule() { LuaDLL.lua_settop(L, -2); }

        public void BeginClass(Type t, Type baseType, string name = null) { NewClass(name ?? LuaName(t), t, baseType); }
        public void EndClass() { EndModule(); }
        public void BeginEnum(Type t) { NewClass(t.Name, t, typeof(Enum)); }
        public void EndEnum() { EndModule(); }
        public void BeginStaticLibs(string name) { NewClass(name, null, null); }
        public void EndStaticLibs() { EndModule(); }

        static string LuaName(Type t)
        {
            if (!t.IsGenericType) return t.Name;
            string n = t.Name.Substring(0, t.Name.IndexOf('`'));
            foreach (Type a in t.GetGenericArguments()) n += "_" + LuaName(a);
            return n;
        }

        void NewClass(string name, Type t, Type baseType)
        {
            LuaDLL.lua_rawgeti(L, REG, m_newclass);
            LuaDLL.lua_pushvalue(L, -2);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_pushstring(L, t == null ? null : t.FullName);
            LuaDLL.lua_createtable(L, 0, 0);
            int i = 0;
            for (Type b = baseType; b != null; b = b.BaseType)
            {
                LuaDLL.lua_pushstring(L, b.FullName);
                LuaDLL.lua_rawseti(L, -2, ++i);
            }
            Call(4, 1);
            if (t != null && !m_classes.ContainsKey(t))
            {
                LuaDLL.lua_pushvalue(L, -1);
                m_classes[t] = Ref();
            }
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            LuaDLL.lua_pushstring(L, name);
            PushFunction(func);
            LuaDLL.lua_rawset(L, -3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegIn(".get", name, get);
            if (set != null) RegIn(".set", name, set);
        }

        void RegIn(string table, string name, LuaCSFunction func)
        {
            LuaDLL.lua_pushstring(L, table);
            LuaDLL.lua_rawget(L, -2);
            RegFunction(name, func);
            LuaDLL.lua_settop(L, -2);
        }

        public void RegConstant(string name, double d)
        {
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_pushnumber(L, d);
            LuaDLL.lua_rawset(L, -3);
        }

        public void BeginPreLoad() { LuaDLL.lua_getfield(L, REG, "_PRELOAD"); }
        /// <summary>
        /// The type argument is ignored in this stub; ToLua records the type against the module
        /// name.
        /// </summary>
        public void AddPreLoad(string name, LuaCSFunction func, Type type) { RegFunction(name, func); }
        public void EndPreLoad() { EndModule(); }

        public void BeginPreModule(string name)
        {
            m_preTop = LuaDLL.lua_gettop(L);
            BeginModule(null);
            foreach (string part in name.Split('.')) BeginModule(part);
        }

        public int GetMetaReference(Type t)
        {
            int r;
            return m_classes.TryGetValue(t, out r) ? r : -1;
        }

        // Leaves the class table on L as the preload loader's result.
        public void EndPreModule(IntPtr L, int reference)
        {
            LuaDLL.lua_settop(this.L, m_preTop);
            LuaDLL.lua_rawgeti(L, REG, reference);
        }

        // Objects: one userdata per live object, holding its index in m_objs; __gc frees the index.
        internal bool IsRegistered(Type t) { return m_classes.ContainsKey(t); }

        internal void PushObject(IntPtr L, object o)
        {
            int id;
            if (m_objIds.TryGetValue(o, out id))
            {
                LuaDLL.lua_rawgeti(L, REG, m_cache);
                if (LuaDLL.lua_rawgeti(L, -1, id) == (int)LuaTypes.LUA_TUSERDATA)
                {
                    LuaDLL.lua_rotate(L, -2, 1);
                    LuaDLL.lua_settop(L, -2);
                    return;
                }
                LuaDLL.lua_settop(L, -3);
            }
            if (m_free.Count > 0) m_objs[id = m_free.Pop()] = o;
            else
            {
                id = m_objs.Count;
                m_objs.Add(o);
            }
            m_objIds[o] = id;
            Marshal.WriteInt32(LuaDLL.lua_newuserdatauv(L, 4, 0), id);
            int cls;
            for (Type t = o.GetType(); !m_classes.TryGetValue(t, out cls); t = t.BaseType) { }
            LuaDLL.lua_rawgeti(L, REG, cls);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_rawgeti(L, REG, m_cache);
            LuaDLL.lua_pushvalue(L, -2);
            LuaDLL.lua_rawseti(L, -2, id);
            LuaDLL.lua_settop(L, -2);
        }

        internal object GetObject(IntPtr L, int pos)
        {
            if (LuaDLL.lua_rawlen(L, pos) != 4) return null;
            int id = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, pos));
            return id < m_objs.Count ? m_objs[id] : null;
        }

        // A struct changed through its userdata is stored back in the same slot.
        internal void SetObject(IntPtr L, int pos, object o)
        {
            if (LuaDLL.lua_rawlen(L, pos) != 4) return;
            int id = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, pos));
            m_objIds.Remove(m_objs[id]);
            m_objs[id] = o;
            m_objIds[o] = id;
        }

        internal void Free(IntPtr L, int pos)
        {
            if (LuaDLL.lua_rawlen(L, pos) != 4) return;
            int id = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, pos));
            if (id >= m_objs.Count || m_objs[id] == null) return;
            object o = m_objs[id];
            m_objs[id] = null;
            m_free.Push(id);
            int cur;
            if (m_objIds.TryGetValue(o, out cur) && cur == id) m_objIds.Remove(o);
        }

        // Enum values are one object per value; everything else is one object per reference.
        sealed class ObjComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is Enum ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }
    }
}
