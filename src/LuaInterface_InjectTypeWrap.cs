/*
 * Exposes the InjectType enum to Lua with its None value and an IntToEnum converter, and installs
 * ToLua's generic check and push hooks for this type.
 */
using System;
using LuaInterface;

public class LuaInterface_InjectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LuaInterface.InjectType));
		L.RegVar("None", get_None, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic ToLua code type-check and push InjectType values without going
		// through this wrapper's callbacks.
		TypeTraits<LuaInterface.InjectType>.Check = CheckType;
		StackTraits<LuaInterface.InjectType>.Push = Push;
	}

	static void Push(IntPtr L, LuaInterface.InjectType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LuaInterface.InjectType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, LuaInterface.InjectType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and any int is cast without a range check, so 7
		// becomes (InjectType)7.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		LuaInterface.InjectType o = (LuaInterface.InjectType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
