/*
 * Registers an empty static library table named UniWebViewHelper for Lua.
 */
using System;
using LuaInterface;

public class UniWebViewHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UniWebViewHelper");
		L.EndStaticLibs();
	}
}
