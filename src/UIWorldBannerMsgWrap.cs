/*
 * Exposes UIWorldBannerMsg's static banner controls to Lua: queueing and clearing messages, loop
 * and speed settings, and the Scrolling enumerator, plus equality. Every callback enforces an
 * exact argument count and converts Lua numbers and strings to C# types. Exceptions are turned
 * into Lua errors.
 */
using System;
using LuaInterface;

public class UIWorldBannerMsgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWorldBannerMsg), typeof(UIMonoBehaviour));
		L.RegFunction("AddMsg", AddMsg);
		L.RegFunction("SetBannerMsgLoop", SetBannerMsgLoop);
		L.RegFunction("SetBannerSpeed", SetBannerSpeed);
		L.RegFunction("ClearMsg", ClearMsg);
		L.RegFunction("Scrolling", Scrolling);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			UIWorldBannerMsg.AddMsg(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBannerMsgLoop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The int cast truncates the Lua number toward zero, so 2.9 is passed as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			UIWorldBannerMsg.SetBannerMsgLoop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBannerSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both speed values are read as doubles, narrowed to float and passed in stack order.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UIWorldBannerMsg.SetBannerSpeed(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearMsg(IntPtr L)
	{
		try
		{
			// Calling with any argument raises an error instead of ignoring it.
			ToLua.CheckArgsCount(L, 0);
			UIWorldBannerMsg.ClearMsg();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Scrolling(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Scrolling returns an IEnumerator that is pushed to Lua as an object and not run
			// here, so the caller decides how to drive it.
			System.Collections.IEnumerator o = UIWorldBannerMsg.Scrolling();
			ToLua.Push(L, o);
			return 1;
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
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
