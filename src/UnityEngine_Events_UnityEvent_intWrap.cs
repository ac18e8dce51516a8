/*
 * Exposes UnityEvent<int> to Lua as UnityEvent_int. Listeners added from Lua become
 * UnityAction<int> delegates, and Invoke passes them a Lua number converted to int.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_intWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<int>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_int");
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("New", _CreateUnityEngine_Events_UnityEvent_int);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEvent_int(IntPtr L)
	{
		try
		{
			// The constructor takes nothing; extra values on the stack make the call fail.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Events.UnityEvent<int> obj = new UnityEngine.Events.UnityEvent<int>();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<int> obj = (UnityEngine.Events.UnityEvent<int>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<int>>(L, 1);
			// Slot 2 must be a Lua function that CheckDelegate can convert; it is called with the
			// int given to Invoke.
			UnityEngine.Events.UnityAction<int> arg0 = (UnityEngine.Events.UnityAction<int>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<int>>(L, 2);
			obj.AddListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<int> obj = (UnityEngine.Events.UnityEvent<int>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<int>>(L, 1);
			// The cast truncates toward zero rather than rounding: 2.9 becomes 2 and -2.9 becomes
			// -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Invoke(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
