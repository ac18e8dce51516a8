/*
 * Exposes Singletion<ResourceMgr> to Lua under a flattened name. The shared ResourceMgr is reached
 * through the read-only Instance variable.
 */
using System;
using LuaInterface;

public class Singletion_ResourceMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singletion<ResourceMgr>), typeof(object), "Singletion_ResourceMgr");
		// This wrapper has no instance members, so New is of little use beyond passing it around.
		L.RegFunction("New", _CreateSingletion_ResourceMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSingletion_ResourceMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Singletion<ResourceMgr> obj = new Singletion<ResourceMgr>();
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
			// The first read from either Lua or C# creates the ResourceMgr, and every later read
			// returns that same object.
			ToLua.Push(L, Singletion<ResourceMgr>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
