/*
 * Registers Ping as a Lua class with a no-argument "New" constructor and tostring; the base is
 * object.
 */
using System;
using LuaInterface;

public class UnityEngine_PingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Ping), typeof(object));
		L.RegFunction("New", _CreateUnityEngine_Ping);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Ping(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are accepted, so any value passed to New raises an error
			// instead of a Ping being created.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Ping obj = new UnityEngine.Ping();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
