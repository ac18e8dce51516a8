/*
 * Gives Lua the shared WindowMgr through Singletion<WindowMgr>.Instance, which is registered under
 * a flattened class name.
 */
using System;
using LuaInterface;

public class Singletion_WindowMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singletion<WindowMgr>), typeof(object), "Singletion_WindowMgr");
		L.RegFunction("New", _CreateSingletion_WindowMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Read-only: there is no setter, so Lua cannot swap out the shared manager.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSingletion_WindowMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Singletion<WindowMgr> obj = new Singletion<WindowMgr>();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The manager is created lazily on the first read and then reused.
			ToLua.Push(L, Singletion<WindowMgr>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
