/*
 * Exposes the GameMgr singleton to Lua through ToLua. Register declares the class under a fixed
 * Lua name, with equality, string conversion and a read-only Instance property.
 */
using System;
using LuaInterface;

public class MonoSingletion_GameMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MonoSingletion<GameMgr>), typeof(UnityEngine.MonoBehaviour), "MonoSingletion_GameMgr");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The operands are typed as UnityEngine.Object, so its overloaded == decides the
			// result.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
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
			// Reading Instance from Lua can create a new GameObject when the scene holds none.
			ToLua.Push(L, MonoSingletion<GameMgr>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
