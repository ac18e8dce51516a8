/*
 * Exposes the BlendWeights enum to Lua as read-only constants plus IntToEnum. It also installs a
 * type check and a push hook in TypeTraits and StackTraits, so generic marshalling code can
 * recognise and push this enum.
 */
using System;
using LuaInterface;

public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.BlendWeights));
		L.RegVar("OneBone", get_OneBone, null);
		L.RegVar("TwoBones", get_TwoBones, null);
		L.RegVar("FourBones", get_FourBones, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The hooks are assigned after EndEnum, so they exist only once Register has run.
		TypeTraits<UnityEngine.BlendWeights>.Check = CheckType;
		StackTraits<UnityEngine.BlendWeights>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.BlendWeights arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.BlendWeights), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OneBone(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BlendWeights.OneBone);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TwoBones(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BlendWeights.TwoBones);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FourBones(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BlendWeights.FourBones);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the int cast truncates, so 2.7 becomes 2. The
		// enum cast accepts any int, including one that matches no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.BlendWeights o = (UnityEngine.BlendWeights)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
