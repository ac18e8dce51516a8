/*
 * Binds WebClientGroup to Lua as a plain object type. New and the methods unpack arguments from
 * the Lua stack, call the group and push any result, while socketType, status and isConnect are
 * read-only. Argument 1 of every method is the group itself, so scripts use colon calls and each
 * counted argument list includes it. Lua functions passed to SetCbOnSocketError and BeginConnect
 * become Action<WebClientGroup> delegates, and failures in any call go to toluaL_exception instead
 * of propagating.
 */
using System;
using LuaInterface;

public class WebClientGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WebClientGroup), typeof(object));
		L.RegFunction("Clone", Clone);
		L.RegFunction("ClearIpPool", ClearIpPool);
		L.RegFunction("AddIPToPool", AddIPToPool);
		L.RegFunction("SetAliveCount", SetAliveCount);
		L.RegFunction("SetCbOnSocketError", SetCbOnSocketError);
		L.RegFunction("BeginConnect", BeginConnect);
		L.RegFunction("StartHeatBeat", StartHeatBeat);
		L.RegFunction("SendPacket", SendPacket);
		L.RegFunction("Update", Update);
		L.RegFunction("CloseAll", CloseAll);
		L.RegFunction("New", _CreateWebClientGroup);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("socketType", get_socketType, null);
		L.RegVar("status", get_status, null);
		L.RegVar("isConnect", get_isConnect, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWebClientGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is cast to int, so a fractional value is truncated: 2.9 becomes 2.
			// SetAliveCount and Clone read their counts the same way.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			WebClientGroup obj = new WebClientGroup(arg0);
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			WebClientGroup o = obj.Clone(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearIpPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			obj.ClearIpPool();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddIPToPool(IntPtr L)
	{
		try
		{
			// Three counted arguments: the group plus two strings. group:AddIPToPool(a, b) passes,
			// while dot syntax or a missing string fails the count before AddIPToPool is called.
			ToLua.CheckArgsCount(L, 3);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.AddIPToPool(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAliveCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAliveCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCbOnSocketError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into an Action<WebClientGroup>, so C#
			// code can later invoke the script's function.
			System.Action<WebClientGroup> arg0 = (System.Action<WebClientGroup>)ToLua.CheckDelegate<System.Action<WebClientGroup>>(L, 2);
			obj.SetCbOnSocketError(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginConnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			// The callback is converted before BeginConnect runs, so an argument that
			// CheckDelegate rejects stops the call before any connection is begun.
			System.Action<WebClientGroup> arg0 = (System.Action<WebClientGroup>)ToLua.CheckDelegate<System.Action<WebClientGroup>>(L, 2);
			obj.BeginConnect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartHeatBeat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			obj.StartHeatBeat();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendPacket(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			// CheckObject is given PacketInfo's type, so slot 2 must hold a PacketInfo before
			// SendPacket is reached.
			PacketInfo arg0 = (PacketInfo)ToLua.CheckObject(L, 2, typeof(PacketInfo));
			obj.SendPacket(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			// Lua drives the group's Update through this call; nothing in this wrapper calls it on
			// its own.
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WebClientGroup obj = (WebClientGroup)ToLua.CheckObject<WebClientGroup>(L, 1);
			obj.CloseAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_socketType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WebClientGroup obj = (WebClientGroup)o;
			int ret = obj.socketType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o stays null when argument 1 was nil, so the catch can tell a nil receiver from a
			// failing getter. A receiver of the wrong type fails the cast with o already set.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index socketType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_status(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WebClientGroup obj = (WebClientGroup)o;
			// status is handed to ToLua.Push as a WebClientGroup.SocketGroupStatus, unlike
			// socketType and isConnect, which go out as a plain integer and boolean.
			WebClientGroup.SocketGroupStatus ret = obj.status;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index status on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isConnect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WebClientGroup obj = (WebClientGroup)o;
			bool ret = obj.isConnect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isConnect on a nil value");
		}
	}
}
