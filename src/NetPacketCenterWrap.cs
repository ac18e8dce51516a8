/// <summary>
/// Exposes the static NetPacketCenter API to Lua through ToLua. Register builds a Lua static
/// library table whose entries are native callbacks. Each callback checks the Lua stack, converts
/// the arguments to C# values, forwards them to the matching NetPacketCenter method and pushes any
/// results back. The int each callback returns is the number of values it left on the Lua stack for
/// the caller. Errors from argument checks or from NetPacketCenter are caught and turned into Lua
/// errors by toluaL_exception, so no C# exception reaches the native Lua code. Register must run on
/// a LuaState before any Lua script calls NetPacketCenter.
/// </summary>
public class NetPacketCenterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every entry registered between BeginStaticLibs and EndStaticLibs goes into one table
		// named NetPacketCenter, so the two calls must stay paired.
		L.BeginStaticLibs("NetPacketCenter");
		L.RegFunction("RegistLuaClass", new LuaInterface.LuaCSFunction(RegistLuaClass));
		L.RegFunction("RegistLuaReceiveFunc", new LuaInterface.LuaCSFunction(RegistLuaReceiveFunc));
		L.RegFunction("RemoveReflect", new LuaInterface.LuaCSFunction(RemoveReflect));
		L.RegFunction("GetPacketType", new LuaInterface.LuaCSFunction(GetPacketType));
		L.RegFunction("GetPacketID", new LuaInterface.LuaCSFunction(GetPacketID));
		L.RegFunction("RegisterRequest", new LuaInterface.LuaCSFunction(RegisterRequest));
		L.RegFunction("UnRegisterRequest", new LuaInterface.LuaCSFunction(UnRegisterRequest));
		L.RegFunction("DelRegisterRequest", new LuaInterface.LuaCSFunction(DelRegisterRequest));
		L.RegFunction("GetPacketRegister", new LuaInterface.LuaCSFunction(GetPacketRegister));
		L.RegFunction("MessageDispatch", new LuaInterface.LuaCSFunction(MessageDispatch));
		// Lua sees CMD_MULT as the plain number 10000, fixed when the library is registered.
		L.RegConstant("CMD_MULT", 10000);
		// The Lua name PostReceiveBytes is bound to a delegate factory, not to a NetPacketCenter
		// method: it turns a Lua function into a NetPacketCenter.PostReceiveBytes delegate, which
		// can then be passed to RegistLuaReceiveFunc.
		L.RegFunction("PostReceiveBytes", new LuaInterface.LuaCSFunction(NetPacketCenter_PostReceiveBytes));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code calls through a
	/// function pointer, which ahead-of-time compiled builds need in order to produce a callable
	/// entry.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RegistLuaClass(System.IntPtr L)
	{
		try
		{
			// Any count other than exactly one argument raises a Lua error before NetPacketCenter
			// is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			NetPacketCenter.RegistLuaClass(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RegistLuaReceiveFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The single argument must convert to the PostReceiveBytes delegate type, for example
			// a delegate made by this class's PostReceiveBytes factory.
			NetPacketCenter.PostReceiveBytes arg0 = (NetPacketCenter.PostReceiveBytes)LuaInterface.ToLua.CheckDelegate<NetPacketCenter.PostReceiveBytes>(L, 1);
			NetPacketCenter.RegistLuaReceiveFunc(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveReflect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as doubles, and the int cast truncates toward zero, so 3.7
			// becomes 3 and -3.7 becomes -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			enSocketType arg1 = (enSocketType)LuaInterface.ToLua.CheckObject(L, 2, typeof(enSocketType));
			NetPacketCenter.RemoveReflect(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPacketType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			enSocketType arg2 = (enSocketType)LuaInterface.ToLua.CheckObject(L, 3, typeof(enSocketType));
			System.Type o = NetPacketCenter.GetPacketType(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPacketID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// ToVarObject does not check the type, so any Lua value in slot 1 is passed on as an
			// object.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			enSocketType arg3 = (enSocketType)LuaInterface.ToLua.CheckObject(L, 4, typeof(enSocketType));
			// GetPacketID takes its second and third values by ref, and Lua has no ref parameters,
			// so the values they hold after the call are sent back as extra results.
			bool o = NetPacketCenter.GetPacketID(arg0, ref arg1, ref arg2, arg3);
			// Results are pushed as the success flag, then the updated arg1, then the updated
			// arg2, so Lua reads them as local ok, a, b = NetPacketCenter.GetPacketID(obj, a, b,
			// socketType).
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.LuaDLL.lua_pushinteger(L, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, arg2);
			return 3;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RegisterRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The id is read as a double and cast to uint, so a fractional id such as 12.9 is
			// truncated to 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Action<PacketInfo> arg1 = (System.Action<PacketInfo>)LuaInterface.ToLua.CheckDelegate<System.Action<PacketInfo>>(L, 2);
			NetPacketCenter.RegisterRequest(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnRegisterRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Action<PacketInfo> arg1 = (System.Action<PacketInfo>)LuaInterface.ToLua.CheckDelegate<System.Action<PacketInfo>>(L, 2);
			NetPacketCenter.UnRegisterRequest(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DelRegisterRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			NetPacketCenter.DelRegisterRequest(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPacketRegister(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Action<PacketInfo> o = NetPacketCenter.GetPacketRegister(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MessageDispatch(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PacketInfo arg0 = (PacketInfo)LuaInterface.ToLua.CheckObject<PacketInfo>(L, 1);
			NetPacketCenter.MessageDispatch(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int NetPacketCenter_PostReceiveBytes(System.IntPtr L)
	{
		try
		{
			// The argument count chooses the form: exactly one argument builds the delegate from
			// the function alone, and any other count binds the function to the table in slot 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<NetPacketCenter.PostReceiveBytes>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// The table is bound as the self of the Lua function, and arguments after the
				// second are ignored. With zero arguments, CheckLuaFunction has already raised a
				// Lua error.
				LuaInterface.LuaTable obj = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<NetPacketCenter.PostReceiveBytes>.Create(func, obj);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so the callback returns one result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
