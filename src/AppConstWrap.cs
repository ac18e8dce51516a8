/*
 * Publishes AppConst to Lua as a static library named AppConst with four read-only fields: each
 * RegVar gets a getter and a null setter. Register must run on the LuaState before scripts read
 * these fields. Each getter pushes one value and returns 1, the number of Lua results. A thrown
 * exception goes to toluaL_exception and becomes a Lua error.
 */
using System;
using LuaInterface;

public class AppConstWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar must sit between BeginStaticLibs and EndStaticLibs so it lands in the
		// AppConst table.
		L.BeginStaticLibs("AppConst");
		L.RegVar("DebugMode", get_DebugMode, null);
		L.RegVar("ExtName", get_ExtName, null);
		L.RegVar("FrameworkRoot", get_FrameworkRoot, null);
		L.RegVar("FishConfigRoot", get_FishConfigRoot, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DebugMode(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.DebugMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExtName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.ExtName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FrameworkRoot(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.FrameworkRoot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishConfigRoot(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.FishConfigRoot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
