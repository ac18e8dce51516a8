/*
 * Exposes ScreenRatioInfo to Lua as a static table. Set is called to recompute the layout, and the
 * two fields are read or written as plain variables. Each callback returns how many values it
 * pushed, and any C# exception becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ScreenRatioInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ScreenRatioInfo");
		L.RegFunction("Set", Set);
		L.RegFunction("GetRectOffset", GetRectOffset);
		L.RegVar("CanvasMatchWidth", get_CanvasMatchWidth, set_CanvasMatchWidth);
		L.RegVar("ScreenPxOffset", get_ScreenPxOffset, set_ScreenPxOffset);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// Lua must call Set before it reads CanvasMatchWidth or ScreenPxOffset, or it sees
			// their initial values.
			ToLua.CheckArgsCount(L, 0);
			ScreenRatioInfo.Set();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRectOffset(IntPtr L)
	{
		try
		{
			// Lua must pass three arguments, though only the first, the offset, is read. Both out
			// vectors come back as two return values, offsetMin and then offsetMax.
			ToLua.CheckArgsCount(L, 3);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector2 arg1;
			UnityEngine.Vector2 arg2;
			ScreenRatioInfo.GetRectOffset(arg0, out arg1, out arg2);
			ToLua.Push(L, arg1);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanvasMatchWidth(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, ScreenRatioInfo.CanvasMatchWidth);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CanvasMatchWidth(IntPtr L)
	{
		try
		{
			// Index 2 holds the assigned value. A value that is not a boolean raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			ScreenRatioInfo.CanvasMatchWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScreenPxOffset(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, ScreenRatioInfo.ScreenPxOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScreenPxOffset(IntPtr L)
	{
		try
		{
			// The Lua number is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ScreenRatioInfo.ScreenPxOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
