/*
 * Lets Lua reach the shared HttpRequestMgr through Singletion<HttpRequestMgr>. Instance is
 * read-only from Lua, and reading it builds the manager the first time.
 */
using System;
using LuaInterface;

public class Singletion_HttpRequestMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singletion<HttpRequestMgr>), typeof(object), "Singletion_HttpRequestMgr");
		// New makes a wrapper object only. Calling it does not create or replace the shared
		// manager.
		L.RegFunction("New", _CreateSingletion_HttpRequestMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSingletion_HttpRequestMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Singletion<HttpRequestMgr> obj = new Singletion<HttpRequestMgr>();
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
			ToLua.Push(L, Singletion<HttpRequestMgr>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
