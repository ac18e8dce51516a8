/*
 * Registers MemoryStream for Lua under Stream as its base, adding only tostring.
 */
using System;
using LuaInterface;

public class System_IO_MemoryStreamWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.IO.MemoryStream), typeof(System.IO.Stream));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
