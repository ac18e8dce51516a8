/*
 * Lets Lua construct the joystick's move event, a UnityEvent carrying a Vector2, through New and
 * print it, inheriting listener methods from the registered UnityEvent<Vector2> base.
 */
using System;
using LuaInterface;

public class ETCJoystick_OnMoveHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ETCJoystick.OnMoveHandler), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>));
		L.RegFunction("New", _CreateETCJoystick_OnMoveHandler);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateETCJoystick_OnMoveHandler(IntPtr L)
	{
		try
		{
			// New accepts no arguments; passing any raises a Lua error instead of creating the
			// event.
			ToLua.CheckArgsCount(L, 0);
			ETCJoystick.OnMoveHandler obj = new ETCJoystick.OnMoveHandler();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
