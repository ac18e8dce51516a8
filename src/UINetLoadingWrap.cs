/*
 * Exposes UINetLoading's static StartLoading and EndLoading to Lua under the UIMonoBehaviour base,
 * along with an equality metamethod. Each callback reads its arguments from the Lua stack, calls
 * the C# method and returns how many results it pushed. C# exceptions are turned into Lua errors
 * instead of escaping.
 */
using System;
using LuaInterface;

public class UINetLoadingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UINetLoading), typeof(UIMonoBehaviour));
		L.RegFunction("StartLoading", StartLoading);
		L.RegFunction("EndLoading", EndLoading);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartLoading(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads are tried in order by argument count and type. A single argument that
			// passes the float check takes the float branch before the uint-array branch is tried,
			// so StartLoading(3) never becomes a one-element array. Two arguments that both pass
			// the uint check, such as (2, 5), become uint[] {2, 5}.
			if (count == 0)
			{
				UINetLoading.StartLoading();
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				UINetLoading.StartLoading(arg0);
				return 0;
			}
			else if (count >= 0 && TypeChecker.CheckParamsType<uint>(L, 1, count))
			{
				uint[] arg0 = ToLua.ToParamsNumber<uint>(L, 1, count);
				UINetLoading.StartLoading(arg0);
				return 0;
			}
			else if (count >= 1 && TypeChecker.CheckTypes<float>(L, 1) && TypeChecker.CheckParamsType<uint>(L, 2, count - 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				uint[] arg1 = ToLua.ToParamsNumber<uint>(L, 2, count - 1);
				UINetLoading.StartLoading(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UINetLoading.StartLoading");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndLoading(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UINetLoading.EndLoading();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
