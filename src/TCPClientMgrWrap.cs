/*
 * Exposes TCPClientMgr to Lua through tolua. Register declares the class and binds each Lua name
 * to a static callback. Each callback takes the raw Lua state and reads its arguments by stack
 * position, with the receiver at index 1. It then calls the matching TCPClientMgr member, pushes
 * any result and returns how many values it pushed. Caught exceptions go to toluaL_exception so
 * they surface as Lua errors, and two delegate fields plus two delegate factories let Lua install
 * its own functions as socket callbacks.
 */
using System;
using LuaInterface;
public class TCPClientMgrWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to this class
		// table, whose base is Singletion<TCPClientMgr>, so the registration calls must stay
		// inside that pair.
		L.BeginClass(typeof(TCPClientMgr), typeof(Singletion<TCPClientMgr>), null);
		L.RegFunction("ClearIpPool", new LuaCSFunction(TCPClientMgrWrap.ClearIpPool));
		L.RegFunction("AddIpToPool", new LuaCSFunction(TCPClientMgrWrap.AddIpToPool));
		L.RegFunction("ConnectSocket", new LuaCSFunction(TCPClientMgrWrap.ConnectSocket));
		L.RegFunction("CloseSocket", new LuaCSFunction(TCPClientMgrWrap.CloseSocket));
		L.RegFunction("SendPacket", new LuaCSFunction(TCPClientMgrWrap.SendPacket));
		L.RegFunction("Update", new LuaCSFunction(TCPClientMgrWrap.Update));
		L.RegFunction("StartHeatBeat", new LuaCSFunction(TCPClientMgrWrap.StartHeatBeat));
		L.RegFunction("SocketConnected", new LuaCSFunction(TCPClientMgrWrap.SocketConnected));
		L.RegFunction("OnDestroy", new LuaCSFunction(TCPClientMgrWrap.OnDestroy));
		// Lua's New maps to the constructor wrapper, which builds a separate instance with new
		// rather than fetching one through the singleton base.
		L.RegFunction("New", new LuaCSFunction(TCPClientMgrWrap._CreateTCPClientMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so Lua reads and assigns mgr.OnSocketHasError as if
		// it were a plain field.
		L.RegVar("OnSocketHasError", new LuaCSFunction(TCPClientMgrWrap.get_OnSocketHasError), new LuaCSFunction(TCPClientMgrWrap.set_OnSocketHasError));
		L.RegVar("OnSocketConnectResult", new LuaCSFunction(TCPClientMgrWrap.get_OnSocketConnectResult), new LuaCSFunction(TCPClientMgrWrap.set_OnSocketConnectResult));
		// The two delegate types are also callable from Lua: DelegateSocketConnect(fn) or
		// DelegateSocketConnect(fn, self) returns a delegate that can be assigned to the matching
		// field.
		L.RegFunction("DelegateSocketConnect", new LuaCSFunction(TCPClientMgrWrap.TCPClientMgr_DelegateSocketConnect));
		L.RegFunction("DelegateSocketError", new LuaCSFunction(TCPClientMgrWrap.TCPClientMgr_DelegateSocketError));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTCPClientMgr(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, so a call with any argument, such as
			// TCPClientMgr.New(1), takes the throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TCPClientMgr obj = new TCPClientMgr();
				ToLua.PushObject(L, obj);
				// The return value tells Lua how many results were pushed, here only the new
				// object.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TCPClientMgr.New");
			}
		}
		catch (Exception e)
		{
			// Errors are reported to Lua from inside the catch, and the value from
			// toluaL_exception becomes this callback's return value.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearIpPool(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The overload is chosen by argument count: mgr:ClearIpPool() leaves only the
			// receiver, so num is 1, while mgr:ClearIpPool(2) gives num 2 and passes type 2.
			if (num == 1)
			{
				TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
				tCPClientMgr.ClearIpPool();
				result = 0;
			}
			else if (num == 2)
			{
				TCPClientMgr tCPClientMgr2 = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
				// luaL_checknumber yields a double and the int cast truncates toward zero, so 2.7
				// becomes type 2; the same conversion applies to every numeric argument below.
				int type = (int)LuaDLL.luaL_checknumber(L, 2);
				tCPClientMgr2.ClearIpPool(type);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TCPClientMgr.ClearIpPool");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddIpToPool(IntPtr L)
	{
		int result;
		try
		{
			// Exactly four stack values are required: receiver, type, ip and port. Both ip and
			// port are read as strings.
			ToLua.CheckArgsCount(L, 4);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			string ip = ToLua.CheckString(L, 3);
			string port = ToLua.CheckString(L, 4);
			tCPClientMgr.AddIpToPool(type, ip, port);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConnectSocket(IntPtr L)
	{
		int result;
		try
		{
			// The receiver, type and timeout are all required; timeout goes through the same
			// double-to-int truncation as type.
			ToLua.CheckArgsCount(L, 3);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			int timeout = (int)LuaDLL.luaL_checknumber(L, 3);
			tCPClientMgr.ConnectSocket(type, timeout);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseSocket(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			tCPClientMgr.CloseSocket(type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendPacket(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two overloads are tried in order, and both take trailing uint head values. With
			// mgr:SendPacket(id, buf, size, h1, h2), num is 6, positions 1 to 4 match the body
			// form, and the 2 heads start at index 5.
			if (TypeChecker.CheckTypes<TCPClientMgr, uint, byte[], int>(L, 1) && TypeChecker.CheckParamsType<uint>(L, 5, num - 4))
			{
				// ToObject is enough here because CheckTypes has already verified position 1.
				TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.ToObject(L, 1);
				uint packetId = (uint)LuaDLL.lua_tonumber(L, 2);
				byte[] packetBody = ToLua.CheckByteBuffer(L, 3);
				int bodySize = (int)LuaDLL.lua_tonumber(L, 4);
				// The count num - 4 is the number of arguments after the four fixed ones, so the
				// heads array holds exactly the trailing values.
				uint[] packetHeads = ToLua.ToParamsNumber<uint>(L, 5, num - 4);
				tCPClientMgr.SendPacket(packetId, packetBody, bodySize, packetHeads);
				result = 0;
			}
			else if (TypeChecker.CheckTypes<TCPClientMgr, uint, int>(L, 1) && TypeChecker.CheckParamsType<uint>(L, 4, num - 3))
			{
				TCPClientMgr tCPClientMgr2 = (TCPClientMgr)ToLua.ToObject(L, 1);
				uint packetId2 = (uint)LuaDLL.lua_tonumber(L, 2);
				int bodySize2 = (int)LuaDLL.lua_tonumber(L, 3);
				uint[] packetHeads2 = ToLua.ToParamsNumber<uint>(L, 4, num - 3);
				tCPClientMgr2.SendPacket(packetId2, bodySize2, packetHeads2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TCPClientMgr.SendPacket");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is allowed, so any extra argument raises an error before Update
			// runs.
			ToLua.CheckArgsCount(L, 1);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			tCPClientMgr.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartHeatBeat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			tCPClientMgr.StartHeatBeat(type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SocketConnected(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			bool flag = tCPClientMgr.SocketConnected(type);
			// The connection state goes back to Lua as a boolean, and the callback returns 1
			// because it pushed that one value.
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)ToLua.CheckObject<TCPClientMgr>(L, 1);
			tCPClientMgr.OnDestroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnSocketHasError(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// When index 1 is nil the cast gives null and reading the field throws. The catch then
			// passes obj with an index-on-nil message so the Lua error names the field.
			obj = ToLua.ToObject(L, 1);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)obj;
			TCPClientMgr.DelegateSocketError onSocketHasError = tCPClientMgr.OnSocketHasError;
			ToLua.Push(L, onSocketHasError);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnSocketHasError on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnSocketConnectResult(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)obj;
			TCPClientMgr.DelegateSocketConnect onSocketConnectResult = tCPClientMgr.OnSocketConnectResult;
			ToLua.Push(L, onSocketConnectResult);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnSocketConnectResult on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnSocketHasError(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)obj;
			// CheckDelegate converts the value at index 2 into the delegate type, and the
			// assignment replaces any handler set before.
			TCPClientMgr.DelegateSocketError onSocketHasError = (TCPClientMgr.DelegateSocketError)ToLua.CheckDelegate<TCPClientMgr.DelegateSocketError>(L, 2);
			tCPClientMgr.OnSocketHasError = onSocketHasError;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnSocketHasError on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnSocketConnectResult(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TCPClientMgr tCPClientMgr = (TCPClientMgr)obj;
			// As with OnSocketHasError, assigning through this setter replaces the previous
			// connect callback rather than adding to it.
			TCPClientMgr.DelegateSocketConnect onSocketConnectResult = (TCPClientMgr.DelegateSocketConnect)ToLua.CheckDelegate<TCPClientMgr.DelegateSocketConnect>(L, 2);
			tCPClientMgr.OnSocketConnectResult = onSocketConnectResult;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnSocketConnectResult on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TCPClientMgr_DelegateSocketConnect(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The first argument must be a Lua function. With one argument the delegate calls it
			// directly, otherwise index 2 must be a table that is bound as self, and arguments
			// beyond the second are not read.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<TCPClientMgr.DelegateSocketConnect>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<TCPClientMgr.DelegateSocketConnect>.Create(func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TCPClientMgr_DelegateSocketError(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The error factory follows the same rule: (fn) gives a plain delegate, and (fn, tbl)
			// binds tbl as self.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<TCPClientMgr.DelegateSocketError>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<TCPClientMgr.DelegateSocketError>.Create(func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
