/*
 * Binds NativeMsgListener, a MonoBehaviour, into Lua through ToLua so scripts can call its methods
 * and read or replace its three callback delegates. Register maps each Lua-visible name to a
 * static wrapper between BeginClass and EndClass. Every method wrapper follows the same path:
 * verify the exact stack size, check that slot 1 holds a NativeMsgListener, read the remaining
 * slots as strings or numbers, forward them to the instance method, and return how many results it
 * pushed. Any exception inside a wrapper is caught and handed to toluaL_exception, so it never
 * escapes into the native Lua frames.
 */
using System;
using LuaInterface;

public class NativeMsgListenerWrap
{
	/// <summary>
	/// Runs once per LuaState during binding setup. A name left out here is invisible to Lua, and a
	/// script that calls it gets nil instead of a function.
	/// </summary>
	public static void Register(LuaState L)
	{
		// No Lua name is given, so the class keeps the name ToLua derives from the type.
		// MonoBehaviour is passed as the base type.
		L.BeginClass(typeof(NativeMsgListener), typeof(UnityEngine.MonoBehaviour));
		// Names are registered exactly as spelled in C#, including the lowercase vivo segment, and
		// Lua lookup is case-sensitive, so scripts must match each spelling.
		L.RegFunction("Loginvivo", Loginvivo);
		L.RegFunction("OnLoginvivoSucceed", OnLoginvivoSucceed);
		L.RegFunction("OnLoginvivoCancel", OnLoginvivoCancel);
		L.RegFunction("OnLoginvivoOut", OnLoginvivoOut);
		L.RegFunction("SendvivoUserInfo", SendvivoUserInfo);
		L.RegFunction("vivoSendUserInfoSucceed", vivoSendUserInfoSucceed);
		L.RegFunction("vivoSendUserInfoFail", vivoSendUserInfoFail);
		L.RegFunction("GetvivoUserInfo", GetvivoUserInfo);
		L.RegFunction("OnGetvivoUserSucceed", OnGetvivoUserSucceed);
		L.RegFunction("OnGetvivoUserFail", OnGetvivoUserFail);
		L.RegFunction("vivoPay", vivoPay);
		L.RegFunction("vivoPaySucceed", vivoPaySucceed);
		L.RegFunction("vivoPayFail", vivoPayFail);
		L.RegFunction("vivoPayCancel", vivoPayCancel);
		L.RegFunction("GetvivoVerifiedInfo", GetvivoVerifiedInfo);
		L.RegFunction("vivoAgeSucceed", vivoAgeSucceed);
		L.RegFunction("vivoAgeFail", vivoAgeFail);
		L.RegFunction("vivoExit", vivoExit);
		L.RegFunction("vivoExitCancel", vivoExitCancel);
		L.RegFunction("vivoExitSure", vivoExitSure);
		// The Oppo entries mix string and numeric parameters; SendOppoUserInfo and OppoPay each
		// expect one Lua number at a fixed slot.
		L.RegFunction("LoginOppo", LoginOppo);
		L.RegFunction("OnLoginOppoSucceed", OnLoginOppoSucceed);
		L.RegFunction("OnLoginOppoFail", OnLoginOppoFail);
		L.RegFunction("SendOppoUserInfo", SendOppoUserInfo);
		L.RegFunction("OppoSendUserInfoSucceed", OppoSendUserInfoSucceed);
		L.RegFunction("OppoSendUserInfoFail", OppoSendUserInfoFail);
		L.RegFunction("GetOppoUserInfo", GetOppoUserInfo);
		L.RegFunction("OnGetOppoUserSucceed", OnGetOppoUserSucceed);
		L.RegFunction("OnGetOppoUserFail", OnGetOppoUserFail);
		L.RegFunction("OppoPay", OppoPay);
		L.RegFunction("OppoPaySucceed", OppoPaySucceed);
		L.RegFunction("OppoPayFail", OppoPayFail);
		L.RegFunction("OppoPayCancel", OppoPayCancel);
		L.RegFunction("GetOppoVerifiedInfo", GetOppoVerifiedInfo);
		L.RegFunction("OppoAgeSucceed", OppoAgeSucceed);
		L.RegFunction("OppoAgeFail", OppoAgeFail);
		L.RegFunction("OppoExit", OppoExit);
		// The entries below use both Huawei and HuaWei spellings; each must be called from Lua
		// with its own casing.
		L.RegFunction("LoginHuawei", LoginHuawei);
		L.RegFunction("OnLoginHuaweiSucceed", OnLoginHuaweiSucceed);
		L.RegFunction("OnLoginHuaweiCancel", OnLoginHuaweiCancel);
		L.RegFunction("OnLoginHuaweiFail", OnLoginHuaweiFail);
		L.RegFunction("HuaweiPay", HuaweiPay);
		L.RegFunction("HuaweiPaySucceed", HuaweiPaySucceed);
		L.RegFunction("HuaweiPayFail", HuaweiPayFail);
		L.RegFunction("HuaweiPayCancel", HuaweiPayCancel);
		L.RegFunction("GetHuaweiCheck", GetHuaweiCheck);
		L.RegFunction("HuaweiCheckSucceed", HuaweiCheckSucceed);
		L.RegFunction("HuaweiCheckFail", HuaweiCheckFail);
		L.RegFunction("EnvReady", EnvReady);
		L.RegFunction("EnvReadySucceed", EnvReadySucceed);
		L.RegFunction("EnvReadyFail", EnvReadyFail);
		L.RegFunction("GetHuaWeiVerifiedInfo", GetHuaWeiVerifiedInfo);
		L.RegFunction("HuaWeiAgeSucceed", HuaWeiAgeSucceed);
		L.RegFunction("HuaWeiAgeFail", HuaWeiAgeFail);
		L.RegFunction("HuaWeiExit", HuaWeiExit);
		// CreatOrderSucceed is registered under this exact spelling.
		L.RegFunction("CreatOrderSucceed", CreatOrderSucceed);
		// Among the JQ entries, OnSwitchAccountSucceed and OnExitJQSucceed take no string, unlike
		// the other On... callbacks, so Lua passes only the instance to them.
		L.RegFunction("OnInitJQSucceed", OnInitJQSucceed);
		L.RegFunction("OnInitJQFail", OnInitJQFail);
		L.RegFunction("LoginJQ", LoginJQ);
		L.RegFunction("OnLoginJQSucceed", OnLoginJQSucceed);
		L.RegFunction("OnLoginJQFail", OnLoginJQFail);
		L.RegFunction("JQLoginOut", JQLoginOut);
		L.RegFunction("SwitchAccountJQ", SwitchAccountJQ);
		L.RegFunction("OnSwitchAccountSucceed", OnSwitchAccountSucceed);
		L.RegFunction("JQExit", JQExit);
		L.RegFunction("OnExitJQSucceed", OnExitJQSucceed);
		L.RegFunction("SendJQUserInfo", SendJQUserInfo);
		// IsBindPhone is the only method bound here that hands a value back to Lua.
		L.RegFunction("IsBindPhone", IsBindPhone);
		L.RegFunction("JQPay", JQPay);
		L.RegFunction("JQPaySucceed", JQPaySucceed);
		L.RegFunction("JQPayFail", JQPayFail);
		L.RegFunction("JQPayCancel", JQPayCancel);
		L.RegFunction("RealNameJQ", RealNameJQ);
		L.RegFunction("OnRealNameJQSucceed", OnRealNameJQSucceed);
		L.RegFunction("OnRealNameJQFail", OnRealNameJQFail);
		// These are metamethods: Lua invokes __eq for == between two bound objects and __tostring
		// for tostring().
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua can both read and replace each
		// delegate.
		L.RegVar("OnSucceed", get_OnSucceed, set_OnSucceed);
		L.RegVar("OnFail", get_OnFail, set_OnFail);
		L.RegVar("OnCancel", get_OnCancel, set_OnCancel);
		// Must follow every RegFunction and RegVar above so they are registered on this class
		// before it is closed.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT platforms hand this static method to native Lua as a callback. Under
	/// colon syntax, listener:Loginvivo() puts the instance in slot 1, so the expected count is 1
	/// with no extra arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Loginvivo(IntPtr L)
	{
		try
		{
			// Any other count throws, and the catch below reports it as a Lua error. For example,
			// listener:Loginvivo("x") gives 2 and fails.
			ToLua.CheckArgsCount(L, 1);
			// Fails when slot 1 is not a NativeMsgListener, such as a dot call with no self, which
			// leaves slot 1 empty.
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.Loginvivo();
			// Returns 0 because nothing was pushed, so the Lua call yields no results.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error instead of letting it unwind through native
			// code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 is self plus one value. The string in slot 2 is forwarded unchanged to the instance
	/// method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginvivoSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			// CheckString raises an error when slot 2 cannot be read as a string. The catch then
			// reports it, and the instance method is never called.
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginvivoSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the success callback: self plus one string, and no results pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginvivoCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginvivoCancel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string again. Calling it with no string gives a count of 1 and fails the check
	/// before the listener is reached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginvivoOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginvivoOut(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 6 is self plus five strings read from slots 2 to 6. Only position links each Lua
	/// argument to arg0 through arg4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendvivoUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			// Values go through in stack order, so swapping two in the Lua call sends them to the
			// wrong parameters without any error.
			obj.SendvivoUserInfo(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one string; the wrapper itself adds no checks beyond count and types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoSendUserInfoSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoSendUserInfoSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors vivoSendUserInfoSucceed: two slots, one string forwarded, zero results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoSendUserInfoFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoSendUserInfoFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and pushes nothing, so the Lua call returns no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetvivoUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.GetvivoUserInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly self and one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnGetvivoUserSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnGetvivoUserSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly self and one string, forwarded as is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnGetvivoUserFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnGetvivoUserFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One string after self. Unlike OppoPay and HuaweiPay, this payment entry takes a single
	/// argument, so count 2 rather than 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoPay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, forwarded without inspection.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoPaySucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoPaySucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string; an extra trailing argument from Lua fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoPayFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoPayFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoPayCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoPayCancel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; no parameters and no return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetvivoVerifiedInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.GetvivoVerifiedInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, passed straight through.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoAgeSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoAgeSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, passed straight through.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoAgeFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.vivoAgeFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This and the next two vivo exit entries take only the instance and push nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.vivoExit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 1: the instance alone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoExitCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.vivoExitCancel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 1: the instance alone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int vivoExitSure(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.vivoExitSure();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; any arguments beyond self fail the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginOppo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.LoginOppo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and one string result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginOppoSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginOppoSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginOppoFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginOppoFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same count as SendvivoUserInfo, but slot 4 must be a Lua number rather than a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendOppoUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// luaL_checknumber reads a double, and the cast truncates toward zero. For example,
			// 12.9 becomes 12 and -3.7 becomes -3. A value outside the int range gives an
			// unspecified result.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			// Parameter order is string, string, int, string, string, matching Lua slots 2 through
			// 6.
			obj.SendOppoUserInfo(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoSendUserInfoSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoSendUserInfoSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoSendUserInfoFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoSendUserInfoFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; the wrapper returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOppoUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.GetOppoUserInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, forwarded unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnGetOppoUserSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnGetOppoUserSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, forwarded unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnGetOppoUserFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnGetOppoUserFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 5: self, a string in slot 2, a number in slot 3, then strings in slots 4 and 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Slot 3 goes through the same double-to-int truncation. For example, 6.0 and 6.5 both
			// become 6.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			obj.OppoPay(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoPaySucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoPaySucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoPayFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoPayFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoPayCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoPayCancel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOppoVerifiedInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.GetOppoVerifiedInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoAgeSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoAgeSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoAgeFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OppoAgeFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; no value goes back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OppoExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.OppoExit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginHuawei(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.LoginHuawei();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginHuaweiSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginHuaweiSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginHuaweiCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginHuaweiCancel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginHuaweiFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginHuaweiFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 5 like OppoPay, but all four payload slots are read as strings, and no numeric
	/// conversion is done here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaweiPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			// The four strings arrive in Lua slot order 2 to 5 as arg0 to arg3.
			obj.HuaweiPay(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaweiPaySucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaweiPaySucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaweiPayFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaweiPayFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaweiPayCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaweiPayCancel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other Get... entries, this one needs a string after self, so count 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHuaweiCheck(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.GetHuaweiCheck(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaweiCheckSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaweiCheckSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaweiCheckFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaweiCheckFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnvReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.EnvReady();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnvReadySucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.EnvReadySucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnvReadyFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.EnvReadyFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Spelled HuaWei, not Huawei; Lua must use this exact casing. Takes only the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHuaWeiVerifiedInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.GetHuaWeiVerifiedInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, forwarded unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaWeiAgeSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaWeiAgeSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string, forwarded unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaWeiAgeFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.HuaWeiAgeFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HuaWeiExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.HuaWeiExit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string. This is the only order-related callback bound in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatOrderSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CreatOrderSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnInitJQSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnInitJQSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnInitJQFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnInitJQFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginJQ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.LoginJQ();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginJQSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginJQSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLoginJQFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnLoginJQFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JQLoginOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.JQLoginOut();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only; count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchAccountJQ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.SwitchAccountJQ();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 1, unlike most On... callbacks here: no string is read, and passing one from Lua fails
	/// the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSwitchAccountSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.OnSwitchAccountSucceed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JQExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.JQExit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 1 as well; no payload is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnExitJQSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.OnExitJQSucceed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 6 with all five payload slots read as strings, in the same layout as SendvivoUserInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendJQUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			obj.SendJQUserInfo(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance but produces a result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBindPhone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			bool o = obj.IsBindPhone();
			// Pushes the bool, and the return of 1 tells Lua that exactly one result is on the
			// stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string. Like vivoPay, this payment entry takes a single argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JQPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.JQPay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JQPaySucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.JQPaySucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JQPayFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.JQPayFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JQPayCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.JQPayCancel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RealNameJQ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			obj.RealNameJQ();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRealNameJQSucceed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnRealNameJQSucceed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRealNameJQFail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NativeMsgListener obj = (NativeMsgListener)ToLua.CheckObject<NativeMsgListener>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnRealNameJQFail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua runs this for == between two bound objects. Both values are cast to UnityEngine.Object,
	/// and a value of any other type makes the cast throw, which is reported as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == also treats a destroyed object as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result is pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter. It uses ToObject rather than CheckObject, so slot 1 is not type-checked
	/// first, and a nil self surfaces as an exception when the member is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSucceed(IntPtr L)
	{
		// Declared outside the try so the catch can pass the object, possibly null, to the error
		// report.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NativeMsgListener obj = (NativeMsgListener)o;
			NativeMsgListener.ReceiveSucceed ret = obj.OnSucceed;
			// Push receives whatever the member currently holds, including null.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message is supplied for the case where the indexed object is nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSucceed on a nil value");
		}
	}

	/// <summary>
	/// Property setter: slot 1 is the instance and slot 2 the new value. It assigns with = rather
	/// than +=, so the new delegate supersedes whatever handler the member held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSucceed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NativeMsgListener obj = (NativeMsgListener)o;
			// CheckDelegate converts the Lua value in slot 2 into a ReceiveSucceed delegate and
			// throws if it cannot, so the assignment below never runs.
			NativeMsgListener.ReceiveSucceed arg0 = (NativeMsgListener.ReceiveSucceed)ToLua.CheckDelegate<NativeMsgListener.ReceiveSucceed>(L, 2);
			obj.OnSucceed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSucceed on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_OnSucceed, but it returns the ReceiveFail delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NativeMsgListener obj = (NativeMsgListener)o;
			// A null self makes this member access throw, and the catch turns it into the
			// nil-index error.
			NativeMsgListener.ReceiveFail ret = obj.OnFail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFail on a nil value");
		}
	}

	/// <summary>
	/// Replaces OnFail with the delegate built from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NativeMsgListener obj = (NativeMsgListener)o;
			// The delegate type must be ReceiveFail; a Lua value that cannot be converted throws
			// before assignment.
			NativeMsgListener.ReceiveFail arg0 = (NativeMsgListener.ReceiveFail)ToLua.CheckDelegate<NativeMsgListener.ReceiveFail>(L, 2);
			obj.OnFail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFail on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as the other getters, for the ReceiveCancel delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NativeMsgListener obj = (NativeMsgListener)o;
			// Reading through a null obj throws here and is reported with the OnCancel message.
			NativeMsgListener.ReceiveCancel ret = obj.OnCancel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCancel on a nil value");
		}
	}

	/// <summary>
	/// Replaces OnCancel with the delegate built from slot 2; no handler is kept alongside it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NativeMsgListener obj = (NativeMsgListener)o;
			// Conversion from slot 2 fails unless the value can become a ReceiveCancel delegate.
			NativeMsgListener.ReceiveCancel arg0 = (NativeMsgListener.ReceiveCancel)ToLua.CheckDelegate<NativeMsgListener.ReceiveCancel>(L, 2);
			obj.OnCancel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCancel on a nil value");
		}
	}
}
