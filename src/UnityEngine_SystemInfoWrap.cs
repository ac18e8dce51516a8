/*
 * Opens and closes the Lua static library SystemInfo without registering any members.
 */
using System;
using LuaInterface;

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SystemInfo");
		L.EndStaticLibs();
	}
}
