/*
 * Gives Lua a static Debugger table whose Log, LogWarning and LogError forward a message plus any
 * number of extra values to LuaInterface.Debugger.
 */
using System;
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debugger");
		L.RegFunction("Log", Log);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogError", LogError);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			// lua_gettop equals the number of arguments Lua passed, since nothing has been pushed
			// yet.
			int count = LuaDLL.lua_gettop(L);

			if (count >= 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Slots 2 through count become the array. For example, Log("x {0}", 5) gives a
				// count of 2 and a one-element array, while a lone message gives an empty array.
				object[] arg1 = ToLua.CheckParamsObject(L, 2, count - 1);
				LuaInterface.Debugger.Log(arg0, arg1);
				return 0;
			}
			else
			{
				// With no arguments at all, luaL_throw raises a Lua error that names the method
				// instead of calling it.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.Log");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count >= 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.CheckParamsObject(L, 2, count - 1);
				LuaInterface.Debugger.LogWarning(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogWarning");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count >= 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.CheckParamsObject(L, 2, count - 1);
				LuaInterface.Debugger.LogError(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogError");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
