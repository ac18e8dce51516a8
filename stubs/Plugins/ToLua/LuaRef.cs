// Stand-in of ToLua's runtime (LuaInterface): references to Lua functions and tables (equal when they name the same Lua value), LuaDelegate, LuaException and LuaByteBuffer.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buffer) { this.buffer = buffer; }
    }

    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;
        readonly IntPtr m_ptr;

        protected LuaBaseRef(IntPtr L, int pos)
        {
            luaState = LuaState.Get(L);
            m_ptr = LuaDLL.lua_topointer(L, pos);
            LuaDLL.lua_pushvalue(L, pos);
            reference = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }

        // A reference the code drops is released by the state's next Collect.
        ~LuaBaseRef()
        {
            if (reference > 0 && luaState != null) luaState.m_gcRefs.Enqueue(reference);
        }

        public virtual void Dispose()
        {
            if (reference > 0 && luaState.L != IntPtr.Zero) LuaDLL.luaL_unref(luaState.L, LuaIndexes.LUA_REGISTRYINDEX, reference);
            reference = 0;
            GC.SuppressFinalize(this);
        }

        public LuaState GetLuaState() { return luaState; }

        internal void PushRef(IntPtr L)
        {
            if (reference <= 0 || luaState.L == IntPtr.Zero) throw new LuaException(GetType().Name + " is disposed");
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        public override bool Equals(object o)
        {
            LuaBaseRef r = o as LuaBaseRef;
            return r != null && r.m_ptr == m_ptr && r.luaState == luaState;
        }

        public override int GetHashCode() { return m_ptr.GetHashCode(); }
        public static bool operator ==(LuaBaseRef a, LuaBaseRef b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
    }

    /// <summary>
    /// Only the two indexers and GetLuaFunction here; ToLua's LuaTable has many more members, such
    /// as Length and ToArray.
    /// </summary>
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(IntPtr L, int pos) : base(L, pos) { }

        public object this[string key]
        {
            get { return luaState.GetIn(this, key); }
            set { luaState.SetIn(this, key, value); }
        }

        public object this[int key]
        {
            get { return luaState.GetIn(this, key); }
            set { luaState.SetIn(this, key, value); }
        }

        public LuaFunction GetLuaFunction(string name) { return this[name] as LuaFunction; }
    }

    // Call protocol: BeginPCall, Push each argument, PCall, read results with the Check methods, EndPCall.
    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> m_tops = new Stack<int>();
        int m_pos;

        internal LuaFunction(IntPtr L, int pos) : base(L, pos) { }

        public bool IsBegin() { return m_tops.Count > 0; }

        public void BeginPCall()
        {
            IntPtr L = luaState.L;
            PushRef(L);
            LuaDLL.lua_checkstack(L, 32);
            m_tops.Push(LuaDLL.lua_gettop(L) - 1);
            luaState.PushTraceback();
            LuaDLL.lua_rotate(L, -2, 1);
        }

        public void Push(object o) { ToLua.Push(luaState.L, o); }

        public void PushArgs(object[] args)
        {
            if (args != null) foreach (object o in args) Push(o);
        }

        public void PCall()
        {
            IntPtr L = luaState.L;
            int top = m_tops.Peek();
            if (LuaDLL.lua_pcallk(L, LuaDLL.lua_gettop(L) - top - 2, -1, top + 1, IntPtr.Zero, IntPtr.Zero) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, m_tops.Pop());
                throw new LuaException(msg);
            }
            m_pos = top + 2;
        }

        public void EndPCall() { LuaDLL.lua_settop(luaState.L, m_tops.Pop()); }

        /// <summary>
        /// Call takes at most five arguments and Invoke at most three in this stub; ToLua's
        /// LuaFunction has overloads for more.
        /// </summary>
        public void Call() { BeginPCall(); PCall(); EndPCall(); }
        public void Call<T1>(T1 a1) { BeginPCall(); Push(a1); PCall(); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { BeginPCall(); Push(a1); Push(a2); PCall(); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { BeginPCall(); Push(a1); Push(a2); Push(a3); PCall(); EndPCall(); }
        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); PCall(); EndPCall(); }
        public void Call<T1, T2, T3, T4, T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); Push(a5); PCall(); EndPCall(); }

        public R Invoke<R>() { return Return<R>(); }
        public R Invoke<T1, R>(T1 a1) { return Return<R>(a1); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { return Return<R>(a1, a2); }
        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3) { return Return<R>(a1, a2, a3); }

        R Return<R>(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        // All results, numbers as double.
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            List<object> list = new List<object>();
            for (int i = m_pos, top = LuaDLL.lua_gettop(luaState.L); i <= top; i++) list.Add(ToLua.ToVarObject(luaState.L, i));
            EndPCall();
            return list.ToArray();
        }

        public object CheckObject(Type t) { return ToLua.CheckObject(luaState.L, m_pos++, t); }
        public T CheckValue<T>() { return (T)CheckObject(typeof(T)); }
        public double CheckNumber() { return CheckValue<double>(); }
        public bool CheckBoolean() { return CheckValue<bool>(); }
        public string CheckString() { return CheckValue<string>(); }
        public long CheckLong() { return CheckValue<long>(); }
        public ulong CheckULong() { return CheckValue<ulong>(); }
        public Vector2 CheckVector2() { return CheckValue<Vector2>(); }
        public Vector3 CheckVector3() { return CheckValue<Vector3>(); }
        public Vector4 CheckVector4() { return CheckValue<Vector4>(); }
        public Quaternion CheckQuaternion() { return CheckValue<Quaternion>(); }
        public Color CheckColor() { return CheckValue<Color>(); }
        public LuaTable CheckLuaTable() { return CheckValue<LuaTable>(); }
    }

    // Target of the delegates DelegateFactory builds over a Lua function (and its self table).
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public virtual void Dispose()
        {
            if (func != null) func.Dispose();
            if (self != null) self.Dispose();
            func = null;
            self = null;
        }
    }
}
