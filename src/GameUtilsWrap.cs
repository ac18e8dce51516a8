/*
 * Publishes GameUtils.GetAppVersion and GameUtils.SaveFileText to Lua as a static GameUtils table,
 * using the same check, call and push pattern as the other wrappers.
 */
using System;
using LuaInterface;

public class GameUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GameUtils");
		L.RegFunction("GetAppVersion", GetAppVersion);
		L.RegFunction("SaveFileText", SaveFileText);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = GameUtils.GetAppVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveFileText(IntPtr L)
	{
		try
		{
			// Both arguments must be strings, and they reach SaveFileText in the same order.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			GameUtils.SaveFileText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
