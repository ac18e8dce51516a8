/*
 * Registers an empty static LuaProfiler table with no functions or fields.
 */
using System;
using LuaInterface;

public class LuaProfilerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LuaProfiler");
		L.EndStaticLibs();
	}
}
