/*
 * Registers LuaInjectionStation as a Lua class whose only members are a zero-argument New
 * constructor and string conversion.
 */
using System;
using LuaInterface;

public class LuaInterface_LuaInjectionStationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.LuaInjectionStation), typeof(object));
		L.RegFunction("New", _CreateLuaInterface_LuaInjectionStation);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaInterface_LuaInjectionStation(IntPtr L)
	{
		try
		{
			// New accepts no arguments, and passing any raises a Lua error before construction.
			ToLua.CheckArgsCount(L, 0);
			LuaInterface.LuaInjectionStation obj = new LuaInterface.LuaInjectionStation();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
