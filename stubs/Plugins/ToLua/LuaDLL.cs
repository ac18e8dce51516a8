// Stand-in of ToLua's runtime (LuaInterface): LuaDLL over the Lua 5.4 library of the KeraLua package. No C# code raises a Lua error: luaL_throw, toluaL_exception and the checks record the error for the trampoline (LuaState) to hand to Lua.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    public enum LuaTypes { LUA_TNONE = -1, LUA_TNIL, LUA_TBOOLEAN, LUA_TLIGHTUSERDATA, LUA_TNUMBER, LUA_TSTRING, LUA_TTABLE, LUA_TFUNCTION, LUA_TUSERDATA, LUA_TTHREAD }

    public enum LuaGCOptions { LUA_GCSTOP, LUA_GCRESTART, LUA_GCCOLLECT, LUA_GCCOUNT, LUA_GCCOUNTB, LUA_GCSTEP, LUA_GCSETPAUSE, LUA_GCSETSTEPMUL }

    public static class LuaIndexes
    {
        /// <summary>
        /// This is Lua 5.4's registry pseudo-index; the LuaJIT runtime ToLua ships with uses
        /// -10000.
        /// </summary>
        public const int LUA_REGISTRYINDEX = -1001000;
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public sealed class NoToLuaAttribute : Attribute { }

    public sealed class LuaByteBufferAttribute : Attribute { }

    public static class LuaDLL
    {
        const string LuaLibrary = "lua54";
        static readonly string[] s_typeNames = { "no value", "nil", "boolean", "userdata", "number", "string", "table", "function", "userdata", "thread" };

        [DllImport(LuaLibrary)] public static extern IntPtr luaL_newstate();
        [DllImport(LuaLibrary)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LuaLibrary)] public static extern void lua_close(IntPtr L);
        [DllImport(LuaLibrary)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LuaLibrary)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LuaLibrary)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LuaLibrary)] public static extern void lua_rotate(IntPtr L, int idx, int n);
        [DllImport(LuaLibrary)] public static extern int lua_absindex(IntPtr L, int idx);
        [DllImport(LuaLibrary)] public static extern int lua_checkstack(IntPtr L, int n);
        [DllImport(LuaLibrary)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LuaLibrary)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(LuaLibrary)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LuaLibrary)] public static extern int lua_rawget(IntPtr L, int idx);
        [DllImport(LuaLibrary)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LuaLibrary)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
        [DllImport(LuaLibrary)] public static extern void lua_rawseti(IntPtr L, int idx, long n);
        [DllImport(LuaLibrary)] public static extern int lua_getfield(IntPtr L, int idx, string k);
        [DllImport(LuaLibrary)] public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LuaLibrary)] public static extern int lua_gc(IntPtr L, int what, int data);
        [DllImport(LuaLibrary)] internal static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LuaLibrary)] internal static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(LuaLibrary)] internal static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(LuaLibrary)] internal static extern ulong lua_rawlen(IntPtr L, int idx);
        [DllImport(LuaLibrary)] internal static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LuaLibrary)] internal static extern IntPtr lua_newuserdatauv(IntPtr L, nuint size, int nuv);
        [DllImport(LuaLibrary)] internal static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LuaLibrary)] internal static extern int lua_pcallk(IntPtr L, int nargs, int nres, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(LuaLibrary)] internal static extern int luaL_loadbufferx(IntPtr L, byte[] buff, nuint sz, string name, string mode);
        [DllImport(LuaLibrary)] internal static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LuaLibrary)] internal static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(LuaLibrary, EntryPoint = "lua_type")] static extern int ltype(IntPtr L, int idx);
        [DllImport(LuaLibrary)] static extern double lua_tonumberx(IntPtr L, int idx, out int isnum);
        [DllImport(LuaLibrary)] static extern long lua_tointegerx(IntPtr L, int idx, out int isnum);
        [DllImport(LuaLibrary, EntryPoint = "lua_toboolean")] static extern int toboolean(IntPtr L, int idx);
        [DllImport(LuaLibrary)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out nuint len);
        [DllImport(LuaLibrary, EntryPoint = "lua_isnumber")] static extern int isnumber(IntPtr L, int idx);
        [DllImport(LuaLibrary, EntryPoint = "lua_isstring")] static extern int isstring(IntPtr L, int idx);
        [DllImport(LuaLibrary, EntryPoint = "lua_pushnumber")] static extern void pushnumber(IntPtr L, double n);
        [DllImport(LuaLibrary, EntryPoint = "lua_pushboolean")] static extern void pushboolean(IntPtr L, int b);
        [DllImport(LuaLibrary)] static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, nuint len);

        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)ltype(L, idx); }
        public static string luaL_typename(IntPtr L, int idx) { return s_typeNames[ltype(L, idx) + 1]; }
        /// <summary>
        /// A missing slot (none) also counts as nil here, whereas ToLua's lua_isnil is true only
        /// for an actual nil.
        /// </summary>
        public static bool lua_isnil(IntPtr L, int idx) { return ltype(L, idx) <= (int)LuaTypes.LUA_TNIL; }
        public static bool lua_isnumber(IntPtr L, int idx) { return isnumber(L, idx) != 0; }
        public static bool lua_isstring(IntPtr L, int idx) { return isstring(L, idx) != 0; }
        public static double lua_tonumber(IntPtr L, int idx) { return lua_tonumberx(L, idx, out _); }
        public static long lua_tointeger(IntPtr L, int idx) { return lua_tointegerx(L, idx, out _); }
        public static bool lua_toboolean(IntPtr L, int idx) { return toboolean(L, idx) != 0; }
        public static void lua_pushboolean(IntPtr L, bool b) { pushboolean(L, b ? 1 : 0); }

        // Integral values go in as Lua integers, so scripts see 5 rather than 5.0 (as Lua 5.1 did).
        public static void lua_pushnumber(IntPtr L, double n)
        {
            // For example, 3.0 arrives as 3 and 0.5 as 0.5. NaN, infinities and magnitudes of
            // 9.2e18 or more stay floats, which keeps the cast within long's range.
            if (n == Math.Floor(n) && Math.Abs(n) < 9.2e18) lua_pushinteger(L, (long)n);
            else pushnumber(L, n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) lua_pushnil(L);
            else lua_pushbytes(L, Encoding.UTF8.GetBytes(s));
        }

        internal static void lua_pushbytes(IntPtr L, byte[] b)
        {
            if (b == null) lua_pushnil(L);
            else lua_pushlstring(L, b, (nuint)b.Length);
        }

        internal static byte[] lua_tobytes(IntPtr L, int idx)
        {
            nuint len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] b = lua_tobytes(L, idx);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        internal static LuaException ArgError(IntPtr L, int pos, string expected)
        {
            // Lua's own argument errors also name the function, as in bad argument #1 to 'f'; this
            // message leaves that part out.
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, luaL_typename(L, pos)));
        }

        public static double luaL_checknumber(IntPtr L, int pos)
        {
            if (!lua_isnumber(L, pos)) throw ArgError(L, pos, "number");
            return lua_tonumber(L, pos);
        }

        public static long luaL_checkinteger(IntPtr L, int pos) { return tolua_checkint64(L, pos); }

        public static bool luaL_checkboolean(IntPtr L, int pos)
        {
            if (lua_type(L, pos) != LuaTypes.LUA_TBOOLEAN) throw ArgError(L, pos, "boolean");
            return lua_toboolean(L, pos);
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            LuaState.s_error = message;
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            LuaState.s_error = o == null && msg != null ? msg : LuaState.Message(e);
            return 0;
        }

        /// <summary>
        /// Both are plain Lua integers here, so a ulong above long.MaxValue wraps:
        /// 9223372036854775808 arrives as -9223372036854775808. ToLua's runtime pushes int64 and
        /// uint64 userdata instead.
        /// </summary>
        public static void tolua_pushint64(IntPtr L, long n) { lua_pushinteger(L, n); }
        public static void tolua_pushuint64(IntPtr L, ulong n) { lua_pushinteger(L, (long)n); }
        public static ulong tolua_touint64(IntPtr L, int pos) { return (ulong)tolua_toint64(L, pos); }

        public static long tolua_toint64(IntPtr L, int pos)
        {
            int isnum;
            long n = lua_tointegerx(L, pos, out isnum);
            return isnum != 0 ? n : (long)lua_tonumber(L, pos);
        }

        public static long tolua_checkint64(IntPtr L, int pos)
        {
            if (!lua_isnumber(L, pos)) throw ArgError(L, pos, "long");
            return tolua_toint64(L, pos);
        }

        // No package serves these native modules for Lua 5.4: each opener pushes an empty module table.
        public static int luaopen_pb(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_sproto_core(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_protobuf_c(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_lpeg(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_bit(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_socket_core(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_cjson(IntPtr L) { return EmptyModule(L); }
        public static int luaopen_cjson_safe(IntPtr L) { return EmptyModule(L); }

        /// <summary>
        /// Loading one of these modules succeeds, but every function looked up on the table is nil,
        /// so the first call into one fails.
        /// </summary>
        static int EmptyModule(IntPtr L)
        {
            lua_createtable(L, 0, 0);
            return 1;
        }
    }
}
