/*
 * Creates an empty static "Physics" table in Lua; no functions are bound.
 */
using System;
using LuaInterface;

public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Physics");
		L.EndStaticLibs();
	}
}
