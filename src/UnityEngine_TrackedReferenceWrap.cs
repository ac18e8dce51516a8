/*
 * Exposes UnityEngine.TrackedReference to Lua with a constructor and string conversion. Register
 * must run before Lua code uses the class, and New pushes a fresh instance onto the Lua stack.
 */
using System;
using LuaInterface;

public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TrackedReference), typeof(object));
		L.RegFunction("New", _CreateUnityEngine_TrackedReference);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_TrackedReference(IntPtr L)
	{
		try
		{
			// New takes no arguments. Any extra value fails the count check and comes back as a
			// Lua error through the catch.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.TrackedReference obj = new UnityEngine.TrackedReference();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
