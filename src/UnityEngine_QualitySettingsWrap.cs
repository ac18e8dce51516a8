/*
 * Creates an empty static "QualitySettings" table in Lua; no functions are bound.
 */
using System;
using LuaInterface;

public class UnityEngine_QualitySettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("QualitySettings");
		L.EndStaticLibs();
	}
}
