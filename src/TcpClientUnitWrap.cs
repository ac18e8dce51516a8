/*
 * Exposes TcpClientUnit to Lua scripts through the ToLua bridge: Register binds each static
 * callback below to a Lua-visible name on the class table, and each callback reads its arguments
 * from the Lua stack, calls the matching TcpClientUnit member, and pushes any results back. Every
 * callback returns the number of values it pushed. Any .NET exception is caught and passed to
 * LuaDLL.toluaL_exception, which raises it as a Lua error instead of letting it cross the native
 * boundary. Register must run between the state's setup and any script that calls
 * TcpClientUnit.New.
 */
using LuaInterface;

public class TcpClientUnitWrap
{
	public TcpClientUnitWrap() {}

	/// <summary>
	/// Registration happens between BeginClass and EndClass, so every RegFunction and RegVar call
	/// in between attaches to the TcpClientUnit class table and not to whatever table is open.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names object as the base type, so no inherited members are looked up
		// from another wrapped class.
		L.BeginClass(typeof(TcpClientUnit), typeof(object), null);
		L.RegFunction("Update", (LuaCSFunction)Update);
		L.RegFunction("ClearIPInfo", (LuaCSFunction)ClearIPInfo);
		L.RegFunction("SetSocketErrorCallBack", (LuaCSFunction)SetSocketErrorCallBack);
		L.RegFunction("SetCbOnReceiveProto", (LuaCSFunction)SetCbOnReceiveProto);
		L.RegFunction("SetCbOnSendProto", (LuaCSFunction)SetCbOnSendProto);
		L.RegFunction("BeginConnect", (LuaCSFunction)BeginConnect);
		L.RegFunction("SendPacket", (LuaCSFunction)SendPacket);
		L.RegFunction("Close", (LuaCSFunction)Close);
		L.RegFunction("Test", (LuaCSFunction)Test);
		L.RegFunction("Test2", (LuaCSFunction)Test2);
		L.RegFunction("MakeInt32", (LuaCSFunction)MakeInt32);
		L.RegFunction("GetIDInt32", (LuaCSFunction)GetIDInt32);
		// Lua creates instances with TcpClientUnit.New(n), which is routed to
		// _CreateTcpClientUnit.
		L.RegFunction("New", (LuaCSFunction)_CreateTcpClientUnit);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// RegVar pairs a getter with a setter so the name reads like a field from Lua; passing
		// null as the setter makes the property read-only on the Lua side.
		L.RegVar("socketGroupIPInfo", (LuaCSFunction)get_socketGroupIPInfo, (LuaCSFunction)set_socketGroupIPInfo);
		L.RegVar("localEndPoint", (LuaCSFunction)get_localEndPoint, (LuaCSFunction)set_localEndPoint);
		L.RegVar("remoteEndPoint", (LuaCSFunction)get_remoteEndPoint, (LuaCSFunction)set_remoteEndPoint);
		L.RegVar("sendHeatBeat", (LuaCSFunction)get_sendHeatBeat, (LuaCSFunction)set_sendHeatBeat);
		// isConnect and socketType have no setter, so assigning them from Lua fails rather than
		// changing the object.
		L.RegVar("isConnect", (LuaCSFunction)get_isConnect, null);
		L.RegVar("socketType", (LuaCSFunction)get_socketType, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so ahead-of-time compiled runtimes can hand it to
	/// native Lua as a function pointer; each callback here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTcpClientUnit(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form is accepted, for example TcpClientUnit.New(5) passes 5 to
			// the constructor; any other count raises a Lua error.
			if (count == 1)
			{
				// luaL_checknumber raises a Lua error for non-numbers; the cast to int drops any
				// fractional part, so 5.9 becomes 5.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				TcpClientUnit obj = new TcpClientUnit(arg0);
				// PushObject wraps the new instance as userdata so later calls can pass it back as
				// argument 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TcpClientUnit.New");
			}
		}
		catch (System.Exception e)
		{
			// Catching here keeps a constructor exception from unwinding through native Lua
			// frames; toluaL_exception converts it into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error unless exactly one value, the instance, is on the
			// stack, so Lua must use colon syntax such as unit:Update().
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies argument 1 is a TcpClientUnit and fails with a type error
			// otherwise.
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearIPInfo(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			obj.ClearIPInfo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSocketErrorCallBack(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			// CheckDelegate turns the Lua function at argument 2 into an Action taking the unit,
			// so C# can later invoke script code through it.
			System.Action<TcpClientUnit> arg0 = (System.Action<TcpClientUnit>)ToLua.CheckDelegate<System.Action<TcpClientUnit>>(L, 2);
			obj.SetSocketErrorCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCbOnReceiveProto(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			// The delegate built here takes a PacketInfo, so the Lua function receives the packet
			// object as its only argument.
			System.Action<PacketInfo> arg0 = (System.Action<PacketInfo>)ToLua.CheckDelegate<System.Action<PacketInfo>>(L, 2);
			obj.SetCbOnReceiveProto(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCbOnSendProto(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			// The send callback takes two arguments, so the Lua function is called with a
			// PacketInfo and a boolean.
			System.Action<PacketInfo, bool> arg0 = (System.Action<PacketInfo, bool>)ToLua.CheckDelegate<System.Action<PacketInfo, bool>>(L, 2);
			obj.SetCbOnSendProto(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginConnect(System.IntPtr L)
	{
		try
		{
			// BeginConnect needs three stack values: the instance, an IPInfo object and a Lua
			// function for the callback.
			ToLua.CheckArgsCount(L, 3);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			WebClientGroup.IPInfo arg0 = (WebClientGroup.IPInfo)ToLua.CheckObject<WebClientGroup.IPInfo>(L, 2);
			System.Action<TcpClientUnit> arg1 = (System.Action<TcpClientUnit>)ToLua.CheckDelegate<System.Action<TcpClientUnit>>(L, 3);
			// Whether the callback fires is decided inside TcpClientUnit; this wrapper only
			// forwards both arguments.
			obj.BeginConnect(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendPacket(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			// The packet must already be a PacketInfo userdata; a Lua table is rejected by
			// CheckObject.
			PacketInfo arg0 = (PacketInfo)ToLua.CheckObject<PacketInfo>(L, 2);
			obj.SendPacket(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
			obj.Close();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Test(System.IntPtr L)
	{
		try
		{
			// Test overloads on argument count: a missing third argument is filled with 0, so
			// unit:Test(buf) equals unit:Test(buf, 0).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
				// CheckByteBuffer reads argument 2 as a byte array for the call.
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				byte[] o = obj.Test(arg0, 0);
				// The returned byte array is pushed as a wrapped System.Array, giving the script
				// one result.
				ToLua.Push(L, (System.Array)o);
				return 1;
			}
			else if (count == 3)
			{
				TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				// The optional third number is truncated to int, so 2.7 is passed as 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				byte[] o = obj.Test(arg0, arg1);
				ToLua.Push(L, (System.Array)o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TcpClientUnit.Test");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Test2(System.IntPtr L)
	{
		try
		{
			// Test2 uses the same two-or-three-argument rule as Test, defaulting its integer to 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				byte[] o = obj.Test2(arg0, 0);
				ToLua.Push(L, (System.Array)o);
				return 1;
			}
			else if (count == 3)
			{
				TcpClientUnit obj = (TcpClientUnit)ToLua.CheckObject<TcpClientUnit>(L, 1);
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				byte[] o = obj.Test2(arg0, arg1);
				ToLua.Push(L, (System.Array)o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TcpClientUnit.Test2");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MakeInt32(System.IntPtr L)
	{
		try
		{
			// MakeInt32 is static, so Lua calls it with dot syntax and exactly two numbers, with
			// no instance argument.
			ToLua.CheckArgsCount(L, 2);
			// Each number is converted to ushort; fractions are dropped, and a value outside 0 to
			// 65535 gives an unspecified result under C# unchecked conversion rules.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
			ushort arg1 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			uint o = TcpClientUnit.MakeInt32(arg0, arg1);
			// The uint result goes back as a Lua number, and every uint value fits exactly in a
			// double.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIDInt32(System.IntPtr L)
	{
		try
		{
			// GetIDInt32 takes three numbers: the packed value plus two starting values for its
			// ref parameters.
			ToLua.CheckArgsCount(L, 3);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			ushort arg1 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			ushort arg2 = (ushort)LuaDLL.luaL_checknumber(L, 3);
			// arg1 and arg2 are passed by ref, so the values pushed next are whatever GetIDInt32
			// leaves in them.
			TcpClientUnit.GetIDInt32(arg0, ref arg1, ref arg2);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			// Returning 2 gives the Lua caller both ref results, for example local a, b =
			// TcpClientUnit.GetIDInt32(x, 0, 0).
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_socketGroupIPInfo(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether the receiver was read; it
		// stays null when argument 1 is nil.
		object o = null;

		try
		{
			// ToObject does not type-check, so a nil receiver makes the next member access throw,
			// and the wrong type makes the cast throw.
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			WebClientGroup.IPInfo ret = obj.socketGroupIPInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The nil-index message is passed along with o so the error can describe indexing a
			// nil receiver.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index socketGroupIPInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_localEndPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			System.Net.EndPoint ret = obj.localEndPoint;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localEndPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_remoteEndPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			System.Net.EndPoint ret = obj.remoteEndPoint;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remoteEndPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sendHeatBeat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			// The boolean is pushed as a Lua boolean, not a number.
			bool ret = obj.sendHeatBeat;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendHeatBeat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isConnect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			bool ret = obj.isConnect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isConnect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_socketType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			// socketType is an int and is pushed with lua_pushinteger.
			int ret = obj.socketType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index socketType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_socketGroupIPInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			// The setter checks the assigned value's type, so assigning a non-IPInfo raises an
			// error before the field changes.
			WebClientGroup.IPInfo arg0 = (WebClientGroup.IPInfo)ToLua.CheckObject<WebClientGroup.IPInfo>(L, 2);
			obj.socketGroupIPInfo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index socketGroupIPInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_localEndPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			System.Net.EndPoint arg0 = (System.Net.EndPoint)ToLua.CheckObject<System.Net.EndPoint>(L, 2);
			obj.localEndPoint = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localEndPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_remoteEndPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			System.Net.EndPoint arg0 = (System.Net.EndPoint)ToLua.CheckObject<System.Net.EndPoint>(L, 2);
			obj.remoteEndPoint = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remoteEndPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sendHeatBeat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TcpClientUnit obj = (TcpClientUnit)o;
			// luaL_checkboolean requires a real boolean at argument 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.sendHeatBeat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendHeatBeat on a nil value");
		}
	}
}
