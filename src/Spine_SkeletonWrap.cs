/*
 * Registers Spine's Skeleton for Lua with object as its base. It offers only New and tostring.
 */
using System;
using LuaInterface;

public class Spine_SkeletonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Skeleton), typeof(object));
		L.RegFunction("New", _CreateSpine_Skeleton);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpine_Skeleton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Exactly zero arguments are allowed. The new Skeleton is pushed as the single result.
			Spine.Skeleton obj = new Spine.Skeleton();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
