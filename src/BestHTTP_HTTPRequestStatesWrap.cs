/*
 * Exposes the BestHTTP.HTTPRequestStates enum to Lua through the LuaInterface binding API.
 * Register opens an enum table, binds a getter for each listed state and an IntToEnum conversion,
 * closes the table, then installs check and push hooks for the generic trait classes. Each getter
 * pushes one enum value and returns 1, the number of results left on the Lua stack.
 */
using System;
using LuaInterface;

public class BestHTTP_HTTPRequestStatesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BestHTTP.HTTPRequestStates));
		// The setter argument is null, so each state is bound with a getter only.
		L.RegVar("Initial", get_Initial, null);
		L.RegVar("Queued", get_Queued, null);
		L.RegVar("Processing", get_Processing, null);
		L.RegVar("Finished", get_Finished, null);
		L.RegVar("Error", get_Error, null);
		L.RegVar("Aborted", get_Aborted, null);
		L.RegVar("ConnectionTimedOut", get_ConnectionTimedOut, null);
		L.RegVar("TimedOut", get_TimedOut, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These delegates let generic marshalling code check and push this enum through CheckType
		// and Push below.
		TypeTraits<BestHTTP.HTTPRequestStates>.Check = CheckType;
		StackTraits<BestHTTP.HTTPRequestStates>.Push = Push;
	}

	static void Push(IntPtr L, BestHTTP.HTTPRequestStates arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(BestHTTP.HTTPRequestStates), L, pos);
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Initial(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Initial);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Queued(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Queued);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Processing(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Processing);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Finished(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Finished);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Error(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Error);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Aborted(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Aborted);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConnectionTimedOut(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.ConnectionTimedOut);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TimedOut(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.TimedOut);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double and the int cast truncates toward zero, so 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// No range check is made, so an integer matching no listed state still becomes an enum
		// value with that number.
		BestHTTP.HTTPRequestStates o = (BestHTTP.HTTPRequestStates)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
