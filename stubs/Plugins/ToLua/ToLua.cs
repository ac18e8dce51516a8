// Stand-in of ToLua's runtime (LuaInterface): ToLua push/check/to, TypeChecker and the traits. Vector2/3/4, Quaternion and Color are plain Lua tables; byte[], char[] and LuaByteBuffer are Lua strings; other arrays are 1-based tables; enums of a registered enum class are userdata, others integers.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static readonly string[] XYZW = { "x", "y", "z", "w" };
        static readonly string[] RGBA = { "r", "g", "b", "a" };

        public static void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null: LuaDLL.lua_pushnil(L); return;
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: LuaDLL.lua_pushboolean(L, b); return;
                case Enum e:
                    LuaState state = LuaState.Get(L);
                    if (state.IsRegistered(o.GetType())) state.PushObject(L, o);
                    else LuaDLL.lua_pushinteger(L, Convert.ToInt64(o));
                    return;
                case float _: case double _: case decimal _: LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return;
                case ulong u: LuaDLL.lua_pushinteger(L, (long)u); return;
                case char c: LuaDLL.lua_pushinteger(L, c); return;
                case IConvertible _ when o.GetType().IsPrimitive: LuaDLL.lua_pushinteger(L, Convert.ToInt64(o)); return;
                case byte[] bytes: LuaDLL.lua_pushbytes(L, bytes); return;
                case char[] chars: LuaDLL.lua_pushstring(L, new string(chars)); return;
                case LuaByteBuffer bb: LuaDLL.lua_pushbytes(L, bb.buffer); return;
                case LuaBaseRef r: r.PushRef(L); return;
                case Vector2 v: PushFields(L, XYZW, v.x, v.y); return;
                case Vector3 v: PushFields(L, XYZW, v.x, v.y, v.z); return;
                case Vector4 v: PushFields(L, XYZW, v.x, v.y, v.z, v.w); return;
                case Quaternion q: PushFields(L, XYZW, q.x, q.y, q.z, q.w); return;
                case Color c: PushFields(L, RGBA, c.r, c.g, c.b, c.a); return;
                case UnityEngine.Object u when u == null: LuaDLL.lua_pushnil(L); return;
                case Array a:
                    LuaDLL.lua_createtable(L, a.Length, 0);
                    for (int i = 0; i < a.Length; i++)
                    {
                        Push(L, a.GetValue(i));
                        LuaDLL.lua_rawseti(L, -2, i + 1);
                    }
                    return;
                default: LuaState.Get(L).PushObject(L, o); return;
            }
        }

        /// <summary>
        /// Builds a bare field table with no metatable, so Lua code cannot call vector, quaternion
        /// or color methods on it, whereas ToLua's runtime pushes these values with the metatable
        /// of its Lua Vector3, Quaternion or Color class.
        /// </summary>
        static void PushFields(IntPtr L, string[] names, params float[] v)
        {
            LuaDLL.lua_createtable(L, 0, v.Length);
            for (int i = 0; i < v.Length; i++)
            {
                LuaDLL.lua_pushnumber(L, v[i]);
                LuaDLL.lua_setfield(L, -2, names[i]);
            }
        }

        public static void PushObject(IntPtr L, object o) { Push(L, o); }
        public static void SetBack(IntPtr L, int pos, object o) { LuaState.Get(L).SetObject(L, pos, o); }
        public static void PushSealed(IntPtr L, object o) { Push(L, o); }

        // The userdata's object, or null for any other value.
        public static object ToObject(IntPtr L, int pos)
        {
            return LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TUSERDATA ? LuaState.Get(L).GetObject(L, pos) : null;
        }

        // Any value as C#: numbers as double, tables as LuaTable, functions as LuaFunction.
        public static object ToVarObject(IntPtr L, int pos)
        {
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, pos);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(L, pos);
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, pos);
                case LuaTypes.LUA_TTABLE: return new LuaTable(L, pos);
                case LuaTypes.LUA_TFUNCTION: return new LuaFunction(L, pos);
                default: return ToObject(L, pos);
            }
        }

        public static string ToString(IntPtr L, int pos) { return LuaDLL.lua_tostring(L, pos); }

        // Converts the value at pos to t, or throws a LuaException naming the argument.
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            pos = LuaDLL.lua_absindex(L, pos);
            if (!TypeChecker.Is(L, pos, t)) throw LuaDLL.ArgError(L, pos, t.Name);
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(object)) return ToVarObject(L, pos);
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNUMBER: return Number(L, pos, t);
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, pos);
                case LuaTypes.LUA_TSTRING:
                    if (t == typeof(string)) return LuaDLL.lua_tostring(L, pos);
                    if (t == typeof(char[])) return LuaDLL.lua_tostring(L, pos).ToCharArray();
                    byte[] b = LuaDLL.lua_tobytes(L, pos);
                    return t == typeof(byte[]) ? b : new LuaByteBuffer(b);
                case LuaTypes.LUA_TFUNCTION:
                    LuaFunction f = new LuaFunction(L, pos);
                    if (t == typeof(LuaFunction)) return f;
                    return typeof(DelegateTraits<>).MakeGenericType(t).GetMethod("Create", new[] { typeof(LuaFunction) }).Invoke(null, new object[] { f });
                case LuaTypes.LUA_TTABLE:
                    if (t == typeof(Vector2)) return new Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
                    if (t == typeof(Vector3)) return new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"));
                    if (t == typeof(Vector4)) return new Vector4(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w"));
                    if (t == typeof(Quaternion)) return new Quaternion(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w", 1));
                    if (t == typeof(Color)) return new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a", 1));
                    if (!t.IsArray) return new LuaTable(L, pos);
                    Array a = Array.CreateInstance(t.GetElementType(), (int)LuaDLL.lua_rawlen(L, pos));
                    for (int i = 0; i < a.Length; i++)
                    {
                        LuaDLL.lua_rawgeti(L, pos, i + 1);
                        a.SetValue(CheckObject(L, LuaDLL.lua_gettop(L), t.GetElementType()), i);
                        LuaDLL.lua_settop(L, -2);
                    }
                    return a;
                default: return ToObject(L, pos);
            }
        }

        static object Number(IntPtr L, int pos, Type t)
        {
            if (t == typeof(double)) return LuaDLL.lua_tonumber(L, pos);
            if (t == typeof(float)) return (float)LuaDLL.lua_tonumber(L, pos);
            if (t == typeof(decimal)) return (decimal)LuaDLL.lua_tonumber(L, pos);
            if (t == typeof(ulong)) return LuaDLL.tolua_touint64(L, pos);
            long n = LuaDLL.tolua_toint64(L, pos);
            return t.IsEnum ? Enum.ToObject(t, n) : Convert.ChangeType(n, t);
        }

        static float Field(IntPtr L, int pos, string key, float def = 0)
        {
            LuaDLL.lua_pushstring(L, key);
            float v = LuaDLL.lua_rawget(L, pos) == (int)LuaTypes.LUA_TNUMBER ? (float)LuaDLL.lua_tonumber(L, -1) : def;
            LuaDLL.lua_settop(L, -2);
            return v;
        }

        public static object CheckObject<T>(IntPtr L, int pos) { return CheckObject(L, pos, typeof(T)); }
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return (T[])CheckObject(L, pos, typeof(T[])); }
        public static T[] ToNumberArray<T>(IntPtr L, int pos) { return (T[])CheckObject(L, pos, typeof(T[])); }
        public static T CheckDelegate<T>(IntPtr L, int pos) where T : Delegate { return (T)CheckObject(L, pos, typeof(T)); }
        public static string CheckString(IntPtr L, int pos) { return (string)CheckObject(L, pos, typeof(string)); }
        public static byte[] CheckByteBuffer(IntPtr L, int pos) { return (byte[])CheckObject(L, pos, typeof(byte[])); }
        public static char[] CheckCharBuffer(IntPtr L, int pos) { return (char[])CheckObject(L, pos, typeof(char[])); }
        public static LuaFunction CheckLuaFunction(IntPtr L, int pos) { return (LuaFunction)CheckObject(L, pos, typeof(LuaFunction)); }
        public static LuaTable CheckLuaTable(IntPtr L, int pos) { return (LuaTable)CheckObject(L, pos, typeof(LuaTable)); }
        public static Vector2 CheckVector2(IntPtr L, int pos) { return (Vector2)CheckObject(L, pos, typeof(Vector2)); }
        public static Vector3 CheckVector3(IntPtr L, int pos) { return (Vector3)CheckObject(L, pos, typeof(Vector3)); }
        public static Vector4 CheckVector4(IntPtr L, int pos) { return (Vector4)CheckObject(L, pos, typeof(Vector4)); }
        public static Quaternion CheckQuaternion(IntPtr L, int pos) { return (Quaternion)CheckObject(L, pos, typeof(Quaternion)); }
        public static Color CheckColor(IntPtr L, int pos) { return (Color)CheckObject(L, pos, typeof(Color)); }
        public static Vector2 ToVector2(IntPtr L, int pos) { return LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TTABLE ? CheckVector2(L, pos) : Vector2.zero; }
        public static Vector3 ToVector3(IntPtr L, int pos) { return LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TTABLE ? CheckVector3(L, pos) : Vector3.zero; }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object[] CheckParamsObject(IntPtr L, int pos, int count)
        {
            object[] a = new object[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = ToVarObject(L, pos + i);
            return a;
        }

        public static T[] CheckParamsObject<T>(IntPtr L, int pos, int count)
        {
            T[] a = new T[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = (T)CheckObject(L, pos + i, typeof(T));
            return a;
        }

        public static T[] ToParamsNumber<T>(IntPtr L, int pos, int count)
        {
            T[] a = new T[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = (T)Number(L, pos + i, typeof(T));
            return a;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        // __gc of the object userdata.
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int Destroy(IntPtr L)
        {
            LuaState state = LuaState.Get(L);
            if (state != null) state.Free(L, 1);
            return 0;
        }
    }

    public static class TypeChecker
    {
        static readonly HashSet<Type> s_tableTypes = new HashSet<Type> { typeof(LuaTable), typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion), typeof(Color) };

        public static bool CheckTypes<T1>(IntPtr L, int pos) { return Is<T1>(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return Is<T1>(L, pos) && Is<T2>(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && Is<T3>(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && Is<T4>(L, pos + 3); }
        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4>(L, pos) && Is<T5>(L, pos + 4); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && Is<T6>(L, pos + 5); }

        public static bool CheckParamsType<T>(IntPtr L, int pos, int count)
        {
            for (int i = 0; i < count; i++) if (!Is<T>(L, pos + i)) return false;
            return true;
        }

        // Value-type tables are told apart by their fields: x,y for Vector2, z for Vector3, w for
        // Vector4 and Quaternion, r for Color.
        static bool FitsFields(IntPtr L, int pos, Type t)
        {
            if (t == typeof(LuaTable)) return true;
            if (t == typeof(Color)) return Has(L, pos, "r");
            bool z = Has(L, pos, "z"), w = Has(L, pos, "w");
            if (t == typeof(Vector2)) return Has(L, pos, "x") && !z;
            return t == typeof(Vector3) ? z && !w : w;
        }

        static bool Has(IntPtr L, int pos, string name)
        {
            bool has = LuaDLL.lua_getfield(L, pos, name) != (int)LuaTypes.LUA_TNIL;
            LuaDLL.lua_settop(L, -2);
            return has;
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos) { return Is(L, pos, t); }
        public static bool CheckDelegateType(Type t, IntPtr L, int pos) { return Is(L, pos, t); }

        static bool Is<T>(IntPtr L, int pos) { return TypeTraits<T>.Check != null ? TypeTraits<T>.Check(L, pos) : Is(L, pos, typeof(T)); }

        internal static bool Is(IntPtr L, int pos, Type t)
        {
            if (t == typeof(object)) return true;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNONE:
                case LuaTypes.LUA_TNIL: return !t.IsValueType || u != t;
                case LuaTypes.LUA_TNUMBER: return (u.IsPrimitive && u != typeof(bool)) || u.IsEnum || u == typeof(decimal);
                case LuaTypes.LUA_TSTRING: return u == typeof(string) || u == typeof(byte[]) || u == typeof(char[]) || u == typeof(LuaByteBuffer);
                case LuaTypes.LUA_TBOOLEAN: return u == typeof(bool);
                case LuaTypes.LUA_TTABLE: return u.IsArray || (s_tableTypes.Contains(u) && FitsFields(L, pos, u));
                case LuaTypes.LUA_TFUNCTION: return u == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(u);
                case LuaTypes.LUA_TUSERDATA: return u.IsInstanceOfType(ToLua.ToObject(L, pos));
                default: return false;
            }
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check;
        public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push;
    }

    // Builds a delegate of type T over a Lua function with the factory DelegateFactory registers.
    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> s_create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> create) { s_create = create; }
        public static Delegate Create(LuaFunction func) { return Create(func, null); }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            if (s_create == null) throw new LuaException("no delegate factory for " + typeof(T));
            return (Delegate)(object)s_create(func, self, self != null);
        }
    }
}
