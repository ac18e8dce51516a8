/*
 * Exposes the Color32 value type to Lua with no base class, through constructors, Lerp, string
 * conversion and the byte fields r, g, b and a. Because Color32 is a struct, getters unbox a copy
 * of the value in slot 1. Setters change a copy and write it back with ToLua.SetBack, so the
 * Lua-side value sees the change. Channels reach Lua as integers and come back through a
 * double-to-byte cast.
 */
using System;
using LuaInterface;

public class UnityEngine_Color32Wrap
{
	public static void Register(LuaState L)
	{
		// A null base type means Color32 inherits no Lua members.
		L.BeginClass(typeof(UnityEngine.Color32), null);
		L.RegFunction("Lerp", Lerp);
		L.RegFunction("New", _CreateUnityEngine_Color32);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("r", get_r, set_r);
		L.RegVar("g", get_g, set_g);
		L.RegVar("b", get_b, set_b);
		L.RegVar("a", get_a, set_a);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Color32(IntPtr L)
	{
		try
		{
			// The constructor overload is chosen by how many values are on the stack. A count of 0
			// gives the default struct with every channel 0, and 4 gives explicit channels. Any
			// other count, such as 3, raises the constructor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Color32 obj = new UnityEngine.Color32();
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				// Each number is truncated by the byte cast, so 127.9 becomes 127. The four values
				// are read in r, g, b, a order, matching the constructor.
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 2);
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 3);
				byte arg3 = (byte)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Color32 obj = new UnityEngine.Color32(arg0, arg1, arg2, arg3);
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Color32.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lerp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Both colours are checked as Color32 before the cast unboxes them, and the third
			// argument is the interpolation factor.
			UnityEngine.Color32 arg0 = (UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(UnityEngine.Color32));
			UnityEngine.Color32 arg1 = (UnityEngine.Color32)ToLua.CheckObject(L, 2, typeof(UnityEngine.Color32));
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// With t = 0.5, channels of 0 and 200 interpolate to 100.
			UnityEngine.Color32 o = UnityEngine.Color32.Lerp(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_r(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unboxing copies the struct. If slot 1 is nil, unboxing null throws
			// NullReferenceException, which becomes the nil-index message.
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte ret = obj.r;
			// The byte is pushed as a Lua integer, so Lua sees a whole number from 0 to 255.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index r on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_r(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// obj is an unboxed copy, so the assignment below changes only this local.
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.r = arg0;
			// Writes the changed copy back into stack slot 1. Without this call, the new r would
			// be lost when the callback returns.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index r on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_g(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte ret = obj.g;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index g on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_g(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.g = arg0;
			// Must follow the assignment so the stored value carries the new g. The b and a
			// setters repeat this order.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index g on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte ret = obj.b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.b = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte ret = obj.a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 obj = (UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.a = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index a on a nil value");
		}
	}
}
