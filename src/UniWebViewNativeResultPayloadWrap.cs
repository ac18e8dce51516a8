/*
 * Exposes UniWebViewNativeResultPayload to Lua with object as its base and tostring support. Its
 * New accepts no arguments and returns one default-constructed instance.
 */
using System;
using LuaInterface;

public class UniWebViewNativeResultPayloadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UniWebViewNativeResultPayload), typeof(object));
		L.RegFunction("New", _CreateUniWebViewNativeResultPayload);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUniWebViewNativeResultPayload(IntPtr L)
	{
		try
		{
			// Any argument makes the count check fail before construction.
			ToLua.CheckArgsCount(L, 0);
			UniWebViewNativeResultPayload obj = new UniWebViewNativeResultPayload();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
