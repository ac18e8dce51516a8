/*
 * Exposes the static GamePaySDK payment calls to Lua as a global library named GamePaySDK.
 * Register must run on a LuaState before Lua code uses the table. It installs eight functions and
 * two boolean fields. Every callback follows the same path: check the Lua argument count, read
 * each argument from its stack slot, call the matching GamePaySDK member, push any result, and
 * return how many values were pushed. A C# exception thrown along the way is turned into a Lua
 * error by toluaL_exception instead of unwinding through native Lua code.
 */
using System;
using LuaInterface;

public class GamePaySDKWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs bracket the registrations, so every RegFunction and
		// RegVar between them lands in the same GamePaySDK table.
		L.BeginStaticLibs("GamePaySDK");
		L.RegFunction("IStoreDestroy", IStoreDestroy);
		L.RegFunction("InitIStorePay", InitIStorePay);
		L.RegFunction("GetIStorePaymentCount", GetIStorePaymentCount);
		L.RegFunction("CheckIStoreHasLostOrders", CheckIStoreHasLostOrders);
		L.RegFunction("FinishIStoreTransaction", FinishIStoreTransaction);
		L.RegFunction("RequestIStoreProducts", RequestIStoreProducts);
		L.RegFunction("IStoreBuyProduct", IStoreBuyProduct);
		L.RegFunction("WXStartPay", WXStartPay);
		// RegVar pairs a getter with a setter, so Lua reads and writes GamePaySDK.GetAppleProducts
		// as a plain field while each access runs a callback below.
		L.RegVar("GetAppleProducts", get_GetAppleProducts, set_GetAppleProducts);
		L.RegVar("ApplePayInit", get_ApplePayInit, set_ApplePayInit);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code, which AOT builds
	/// need; the same applies to every callback in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IStoreDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GamePaySDK.IStoreDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitIStorePay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GamePaySDK.InitIStorePay();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIStorePaymentCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The return of 1 below tells Lua that exactly one value, this count, was pushed.
			int o = GamePaySDK.GetIStorePaymentCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckIStoreHasLostOrders(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GamePaySDK.CheckIStoreHasLostOrders();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FinishIStoreTransaction(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted; CheckString raises a Lua error if slot 1 does not
			// hold a string.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			GamePaySDK.FinishIStoreTransaction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestIStoreProducts(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			GamePaySDK.RequestIStoreProducts(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IStoreBuyProduct(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			GamePaySDK.IStoreBuyProduct(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WXStartPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			// The Lua number arrives as a double, and the cast to uint drops any fraction, so 12.9
			// becomes 12.
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			GamePaySDK.WXStartPay(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetAppleProducts(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, GamePaySDK.GetAppleProducts);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GetAppleProducts(IntPtr L)
	{
		try
		{
			// The new value comes from slot 2, and luaL_checkboolean rejects anything that is not
			// a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GamePaySDK.GetAppleProducts = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ApplePayInit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, GamePaySDK.ApplePayInit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ApplePayInit(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GamePaySDK.ApplePayInit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
