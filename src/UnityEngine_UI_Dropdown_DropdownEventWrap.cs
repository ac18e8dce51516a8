/*
 * Exposes Dropdown.DropdownEvent to Lua, registered against UnityEvent<int> as its base, with a
 * no-argument constructor and string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Dropdown_DropdownEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Dropdown.DropdownEvent), typeof(UnityEngine.Events.UnityEvent<int>));
		L.RegFunction("New", _CreateUnityEngine_UI_Dropdown_DropdownEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_Dropdown_DropdownEvent(IntPtr L)
	{
		try
		{
			// New accepts no arguments. Any extra value fails the count check and comes back as a
			// Lua error instead of being ignored.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.UI.Dropdown.DropdownEvent obj = new UnityEngine.UI.Dropdown.DropdownEvent();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
