/*
 * Exposes Input.GetKey to Lua through a static "Input" table. The callback reads one KeyCode
 * argument, asks Unity for that key's state and pushes the answer back as a boolean.
 */
using System;
using LuaInterface;

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Input");
		L.RegFunction("GetKey", GetKey);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 1, typeof(UnityEngine.KeyCode));
			bool o = UnityEngine.Input.GetKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one result, the boolean, is on its stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
