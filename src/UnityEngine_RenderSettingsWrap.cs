/*
 * Opens and closes the Lua static library RenderSettings without registering any members.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RenderSettings");
		L.EndStaticLibs();
	}
}
