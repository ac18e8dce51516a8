/*
 * Lets Lua construct the joystick's move-end event, a parameterless UnityEvent, through New and
 * print it; its listener methods come from the registered base class.
 */
using System;
using LuaInterface;

public class ETCJoystick_OnMoveEndHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ETCJoystick.OnMoveEndHandler), typeof(UnityEngine.Events.UnityEvent));
		L.RegFunction("New", _CreateETCJoystick_OnMoveEndHandler);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateETCJoystick_OnMoveEndHandler(IntPtr L)
	{
		try
		{
			// New accepts no arguments; any extra argument makes CheckArgsCount raise a Lua error.
			ToLua.CheckArgsCount(L, 0);
			ETCJoystick.OnMoveEndHandler obj = new ETCJoystick.OnMoveEndHandler();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
