/*
 * Exposes the AnimatorStateInfo value type to Lua with no base type, a New that yields a default
 * value, IsName, and a read-only normalizedTime. GetCurrentAnimatorStateInfo in the animator
 * wrapper pushes values of this type.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorStateInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorStateInfo), null);
		L.RegFunction("IsName", IsName);
		L.RegFunction("New", _CreateUnityEngine_AnimatorStateInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("normalizedTime", get_normalizedTime, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AnimatorStateInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.AnimatorStateInfo obj = new UnityEngine.AnimatorStateInfo();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.AnimatorStateInfo obj = (UnityEngine.AnimatorStateInfo)ToLua.CheckObject(L, 1, typeof(UnityEngine.AnimatorStateInfo));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsName(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// obj is an unboxed copy of the struct, so SetBack writes it back into stack slot 1
			// after the call. This keeps the Lua value in step with the copy.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalizedTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unboxing a null o throws, and the catch reports that as a Lua error.
			UnityEngine.AnimatorStateInfo obj = (UnityEngine.AnimatorStateInfo)o;
			float ret = obj.normalizedTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalizedTime on a nil value");
		}
	}
}
