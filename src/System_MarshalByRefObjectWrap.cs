/*
 * Registers MarshalByRefObject for Lua with object as its base, tostring only.
 */
using System;
using LuaInterface;

public class System_MarshalByRefObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.MarshalByRefObject), typeof(object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
