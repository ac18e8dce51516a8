/*
 * Registers Singletion<TCPClientMgr> for Lua, so scripts share the one TCPClientMgr that C# also
 * uses through Instance.
 */
using System;
using LuaInterface;

public class Singletion_TCPClientMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singletion<TCPClientMgr>), typeof(object), "Singletion_TCPClientMgr");
		L.RegFunction("New", _CreateSingletion_TCPClientMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter makes Instance read-only from Lua. Assigning to it raises an error.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSingletion_TCPClientMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Singletion<TCPClientMgr> obj = new Singletion<TCPClientMgr>();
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
			// This read creates the TCPClientMgr if no code has touched Instance yet.
			ToLua.Push(L, Singletion<TCPClientMgr>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
