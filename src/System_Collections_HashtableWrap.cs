/*
 * Registers Hashtable for Lua with object as its base. It exposes only tostring.
 */
using System;
using LuaInterface;

public class System_Collections_HashtableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Hashtable), typeof(object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
