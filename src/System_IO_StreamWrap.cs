/*
 * Registers Stream for Lua with MarshalByRefObject as its base, exposing only tostring.
 */
using System;
using LuaInterface;

public class System_IO_StreamWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.IO.Stream), typeof(System.MarshalByRefObject));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
