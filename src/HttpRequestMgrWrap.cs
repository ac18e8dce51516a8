/*
 * Makes HttpRequestMgr usable from Lua. Instances can be built with New, text, byte and file
 * requests can be created and stopped, time values converted, a POST sent, and five delegate
 * fields read or replaced. Each Create*Request call returns a long, and StopRequest and
 * ConvertLongToDateTime take a long, so these values travel as 64-bit integers in both directions.
 * Delegate fields hold Lua functions converted by CheckDelegate. Errors inside any callback become
 * Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class HttpRequestMgrWrap
{
	public static void Register(LuaState L)
	{
		// Declaring Singletion<HttpRequestMgr> as the base lets Lua reach members registered for
		// that base type through inheritance.
		L.BeginClass(typeof(HttpRequestMgr), typeof(Singletion<HttpRequestMgr>));
		L.RegFunction("StopRequest", StopRequest);
		L.RegFunction("StopAllRequest", StopAllRequest);
		L.RegFunction("CreateTextRequest", CreateTextRequest);
		L.RegFunction("CreateBytesRequest", CreateBytesRequest);
		L.RegFunction("CreateFileRequest", CreateFileRequest);
		L.RegFunction("ConvertLongToDateTime", ConvertLongToDateTime);
		L.RegFunction("ConvertDateTimeToLong", ConvertDateTimeToLong);
		L.RegFunction("SendPost", SendPost);
		// New takes no arguments and always constructs a fresh instance with new.
		L.RegFunction("New", _CreateHttpRequestMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OnDownloadProgress", get_OnDownloadProgress, set_OnDownloadProgress);
		L.RegVar("OnDownLoadFileFinish", get_OnDownLoadFileFinish, set_OnDownLoadFileFinish);
		L.RegVar("OnDownLoadTextFinish", get_OnDownLoadTextFinish, set_OnDownLoadTextFinish);
		L.RegVar("OnDownLoadBytesFinish", get_OnDownLoadBytesFinish, set_OnDownLoadBytesFinish);
		L.RegVar("OnDownloadError", get_OnDownloadError, set_OnDownloadError);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHttpRequestMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			HttpRequestMgr obj = new HttpRequestMgr();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			// tolua_checkint64 reads a full 64-bit integer, matching the int64 values pushed by
			// the Create calls. A plain Lua number, being a double, would lose precision above
			// 2^53.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.StopRequest(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			obj.StopAllRequest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateTextRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			long o = obj.CreateTextRequest(arg0);
			// The long result is pushed with tolua_pushint64 so that all 64 bits reach Lua intact.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBytesRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			long o = obj.CreateBytesRequest(arg0);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateFileRequest(IntPtr L)
	{
		try
		{
			// There are three slots: the manager, then two strings passed to CreateFileRequest in
			// order.
			ToLua.CheckArgsCount(L, 3);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			long o = obj.CreateFileRequest(arg0, arg1);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertLongToDateTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			// The long from slot 2 goes to ConvertLongToDateTime, and the resulting DateTime is
			// pushed through ToLua.Push.
			System.DateTime o = obj.ConvertLongToDateTime(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertDateTimeToLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			// No arguments are taken besides the manager, and the result is a string pushed with
			// lua_pushstring.
			string o = obj.ConvertDateTimeToLong();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendPost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HttpRequestMgr obj = (HttpRequestMgr)ToLua.CheckObject<HttpRequestMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The wrapper returns to Lua only after SendPost has produced its string result.
			string o = obj.SendPost(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDownloadProgress(IntPtr L)
	{
		// o is declared outside try so the catch can pass whatever sat in slot 1, possibly null,
		// to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 is nil, obj is null and reading the field
			// throws into the catch below with o still null.
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			HttpRequestMgr.DelegateProgress ret = obj.OnDownloadProgress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownloadProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDownloadProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			// CheckDelegate converts the Lua function in slot 2 into a DelegateProgress.
			HttpRequestMgr.DelegateProgress arg0 = (HttpRequestMgr.DelegateProgress)ToLua.CheckDelegate<HttpRequestMgr.DelegateProgress>(L, 2);
			// Plain assignment replaces any handler already set rather than adding to it; the
			// other four setters behave the same way.
			obj.OnDownloadProgress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownloadProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDownLoadFileFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			HttpRequestMgr.DelegateFileFinish ret = obj.OnDownLoadFileFinish;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownLoadFileFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDownLoadFileFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			// Slot 2 must convert to DelegateFileFinish; on failure the catch reports it against
			// the object in o.
			HttpRequestMgr.DelegateFileFinish arg0 = (HttpRequestMgr.DelegateFileFinish)ToLua.CheckDelegate<HttpRequestMgr.DelegateFileFinish>(L, 2);
			obj.OnDownLoadFileFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownLoadFileFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDownLoadTextFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			HttpRequestMgr.DelegateTextFinish ret = obj.OnDownLoadTextFinish;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownLoadTextFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDownLoadTextFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			// The text-finish handler is replaced wholesale with the converted Lua function.
			HttpRequestMgr.DelegateTextFinish arg0 = (HttpRequestMgr.DelegateTextFinish)ToLua.CheckDelegate<HttpRequestMgr.DelegateTextFinish>(L, 2);
			obj.OnDownLoadTextFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownLoadTextFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDownLoadBytesFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			HttpRequestMgr.DelegateBytesFinish ret = obj.OnDownLoadBytesFinish;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownLoadBytesFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDownLoadBytesFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			// Slot 2 becomes a DelegateBytesFinish before it overwrites the stored handler.
			HttpRequestMgr.DelegateBytesFinish arg0 = (HttpRequestMgr.DelegateBytesFinish)ToLua.CheckDelegate<HttpRequestMgr.DelegateBytesFinish>(L, 2);
			obj.OnDownLoadBytesFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownLoadBytesFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDownloadError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			// This reads the error delegate with the same unchecked slot-1 lookup as the other
			// getters.
			HttpRequestMgr.DelegateError ret = obj.OnDownloadError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownloadError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDownloadError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpRequestMgr obj = (HttpRequestMgr)o;
			// Setting OnDownloadError drops the previous error handler, because the field is
			// assigned rather than combined.
			HttpRequestMgr.DelegateError arg0 = (HttpRequestMgr.DelegateError)ToLua.CheckDelegate<HttpRequestMgr.DelegateError>(L, 2);
			obj.OnDownloadError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDownloadError on a nil value");
		}
	}
}
