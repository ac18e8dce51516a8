/*
 * Lets Lua scripts call GameMgr methods and read or write its fields. Register declares the class
 * table with MonoSingletion<GameMgr> as base, so names not registered here are looked up on that
 * base class. Method callbacks expect the GameMgr instance in slot 1, as a colon call supplies it,
 * and check the argument count before reading anything. Field callbacks use the same getter and
 * setter pattern as the other wrappers, and every exception becomes a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class GameMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameMgr), typeof(MonoSingletion<GameMgr>));
		L.RegFunction("StartGame", StartGame);
		L.RegFunction("OnUIOpen", OnUIOpen);
		L.RegFunction("OnUIClose", OnUIClose);
		L.RegFunction("OnNativeMsgGet", OnNativeMsgGet);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_Chnael", get_m_Chnael, set_m_Chnael);
		L.RegVar("IntentParam", get_IntentParam, set_IntentParam);
		L.RegVar("m_Native", get_m_Native, set_m_Native);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartGame(IntPtr L)
	{
		try
		{
			// The count includes the instance. So gm:StartGame() gives 1 and calls StartGame(),
			// while gm:StartGame(true) gives 2 and calls StartGame(bool).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
				obj.StartGame();
				return 0;
			}
			else if (count == 2)
			{
				GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.StartGame(arg0);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error naming GameMgr.StartGame before any method
				// runs.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameMgr.StartGame");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUIOpen(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly two values, the manager and the UIMonoBehaviour, and
			// raises a Lua error before reading them if the count differs.
			ToLua.CheckArgsCount(L, 2);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			UIMonoBehaviour arg0 = (UIMonoBehaviour)ToLua.CheckObject(L, 2, typeof(UIMonoBehaviour));
			obj.OnUIOpen(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUIClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			UIMonoBehaviour arg0 = (UIMonoBehaviour)ToLua.CheckObject(L, 2, typeof(UIMonoBehaviour));
			obj.OnUIClose(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnNativeMsgGet(IntPtr L)
	{
		try
		{
			// This takes exactly three values: the manager followed by two strings, passed in
			// order to OnNativeMsgGet.
			ToLua.CheckArgsCount(L, 3);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.OnNativeMsgGet(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are cast to UnityEngine.Object, so Unity's overloaded == is used, and
			// that operator also treats a destroyed object as equal to null. A value that is not a
			// UnityEngine.Object makes the cast throw into the catch.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Chnael(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgr obj = (GameMgr)o;
			// m_Chnael is pushed as a Lua integer. Its setter truncates a fractional value, as the
			// other int setters do.
			int ret = obj.m_Chnael;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Chnael on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Chnael(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgr obj = (GameMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Chnael = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Chnael on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IntentParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgr obj = (GameMgr)o;
			string ret = obj.IntentParam;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IntentParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IntentParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgr obj = (GameMgr)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.IntentParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IntentParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Native(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgr obj = (GameMgr)o;
			NativeMsgListener ret = obj.m_Native;
			// The listener is pushed as wrapped userdata, so scripts receive the same object
			// GameMgr holds.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Native on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Native(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgr obj = (GameMgr)o;
			// CheckObject requires slot 2 to be a NativeMsgListener, so any other value leaves
			// m_Native unchanged.
			NativeMsgListener arg0 = (NativeMsgListener)ToLua.CheckObject(L, 2, typeof(NativeMsgListener));
			obj.m_Native = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Native on a nil value");
		}
	}
}
