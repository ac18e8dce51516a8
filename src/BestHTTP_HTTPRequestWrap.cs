/*
 * Binds BestHTTP.HTTPRequest to Lua: the request is built with New, then its methods Send and
 * Abort are called and a set of properties is read or written. Every callback takes the request
 * from slot 1 except New, which takes the Uri and the finish callback as its only two arguments.
 * Each callback returns the number of values it pushed, and it catches all exceptions and hands
 * them to toluaL_exception so they become Lua errors. Uri, State and Exception are registered
 * without setters.
 */
using System;
using LuaInterface;

public class BestHTTP_HTTPRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BestHTTP.HTTPRequest), typeof(object));
		L.RegFunction("Send", Send);
		L.RegFunction("Abort", Abort);
		// New is the constructor name scripts call; it maps to _CreateBestHTTP_HTTPRequest.
		L.RegFunction("New", _CreateBestHTTP_HTTPRequest);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Uri", get_Uri, null);
		L.RegVar("OnProgress", get_OnProgress, set_OnProgress);
		L.RegVar("Tag", get_Tag, set_Tag);
		L.RegVar("UseStreaming", get_UseStreaming, set_UseStreaming);
		L.RegVar("StreamFragmentSize", get_StreamFragmentSize, set_StreamFragmentSize);
		L.RegVar("DisableCache", get_DisableCache, set_DisableCache);
		L.RegVar("State", get_State, null);
		L.RegVar("Exception", get_Exception, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBestHTTP_HTTPRequest(IntPtr L)
	{
		try
		{
			// A constructor call has no self, so slot 1 is the System.Uri and slot 2 the finished
			// callback; any other count is rejected.
			ToLua.CheckArgsCount(L, 2);
			System.Uri arg0 = (System.Uri)ToLua.CheckObject(L, 1, typeof(System.Uri));
			// CheckDelegate turns the Lua value at slot 2 into an OnRequestFinishedDelegate, so
			// the request reports completion back to that Lua function.
			BestHTTP.OnRequestFinishedDelegate arg1 = (BestHTTP.OnRequestFinishedDelegate)ToLua.CheckDelegate<BestHTTP.OnRequestFinishedDelegate>(L, 2);
			BestHTTP.HTTPRequest obj = new BestHTTP.HTTPRequest(arg0, arg1);
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)ToLua.CheckObject<BestHTTP.HTTPRequest>(L, 1);
			// Send's return value is pushed back, so scripts can chain calls on it.
			BestHTTP.HTTPRequest o = obj.Send();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Abort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)ToLua.CheckObject<BestHTTP.HTTPRequest>(L, 1);
			obj.Abort();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Uri(IntPtr L)
	{
		// Kept outside the try so the catch can report a nil self with the index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			System.Uri ret = obj.Uri;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Uri on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			BestHTTP.OnDownloadProgressDelegate ret = obj.OnProgress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			// The Lua value at slot 2 is converted to an OnDownloadProgressDelegate, which
			// replaces whatever handler was set before.
			BestHTTP.OnDownloadProgressDelegate arg0 = (BestHTTP.OnDownloadProgressDelegate)ToLua.CheckDelegate<BestHTTP.OnDownloadProgressDelegate>(L, 2);
			obj.OnProgress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			object ret = obj.Tag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Tag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			// ToVarObject accepts any Lua value at slot 2, so Tag can carry arbitrary script data
			// with the request.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.Tag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseStreaming(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			bool ret = obj.UseStreaming;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseStreaming on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseStreaming(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseStreaming = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseStreaming on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StreamFragmentSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			int ret = obj.StreamFragmentSize;
			// The int is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StreamFragmentSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StreamFragmentSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			// The Lua number is cast to int, which truncates toward zero: 4096.9 becomes 4096 and
			// -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StreamFragmentSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StreamFragmentSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DisableCache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			bool ret = obj.DisableCache;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisableCache on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DisableCache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DisableCache = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisableCache on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			BestHTTP.HTTPRequestStates ret = obj.State;
			// Pushes the HTTPRequestStates value through ToLua's enum push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Exception(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BestHTTP.HTTPRequest obj = (BestHTTP.HTTPRequest)o;
			System.Exception ret = obj.Exception;
			// Pushes the System.Exception stored on the request; scripts read it after a failed
			// request.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Exception on a nil value");
		}
	}
}
