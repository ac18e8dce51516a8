/*
 * Exposes UniWebViewMessage to Lua with no base type, a parameterless New constructor and string
 * conversion. New rejects any arguments and pushes one fresh instance.
 */
using System;
using LuaInterface;

public class UniWebViewMessageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UniWebViewMessage), null);
		L.RegFunction("New", _CreateUniWebViewMessage);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUniWebViewMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UniWebViewMessage obj = new UniWebViewMessage();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
