/*
 * Binds BestHTTP.HTTPResponse to Lua as read-only: there is no constructor, and every property has
 * a getter but no setter. Scripts only receive responses, for example inside the request's
 * finished callback, and inspect them. Each getter reads the response from slot 1 and pushes one
 * value. A nil self or any other failure becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class BestHTTP_HTTPResponseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BestHTTP.HTTPResponse), typeof(object));
		L.RegFunction("GetStreamedFragments", GetStreamedFragments);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("StatusCode", get_StatusCode, null);
		L.RegVar("Message", get_Message, null);
		L.RegVar("IsSuccess", get_IsSuccess, null);
		L.RegVar("Data", get_Data, null);
		L.RegVar("DataAsText", get_DataAsText, null);
		L.RegVar("IsStreamingFinished", get_IsStreamingFinished, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStreamedFragments(IntPtr L)
	{
		try
		{
			// Only the response is expected. The List of byte arrays is pushed as one object
			// rather than being expanded into separate results.
			ToLua.CheckArgsCount(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)ToLua.CheckObject<BestHTTP.HTTPResponse>(L, 1);
			System.Collections.Generic.List<byte[]> o = obj.GetStreamedFragments();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StatusCode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)o;
			int ret = obj.StatusCode;
			// Pushed as a Lua integer, so scripts can compare it with values such as 200 directly.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StatusCode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Message(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)o;
			string ret = obj.Message;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Message on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSuccess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)o;
			bool ret = obj.IsSuccess;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSuccess on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)o;
			byte[] ret = obj.Data;
			// The byte[] is pushed through ToLua.Push as a single value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DataAsText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)o;
			string ret = obj.DataAsText;
			// DataAsText is pushed as a Lua string, giving scripts the body as text.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DataAsText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsStreamingFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPResponse obj = (BestHTTP.HTTPResponse)o;
			bool ret = obj.IsStreamingFinished;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStreamingFinished on a nil value");
		}
	}
}
