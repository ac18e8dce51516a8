/*
 * Registers DG.Tweening.Tweener as a Lua class deriving from Tween, with a New constructor that
 * takes no arguments and a string conversion.
 */
using System;
using LuaInterface;

public class DG_Tweening_TweenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tweener), typeof(DG.Tweening.Tween));
		L.RegFunction("New", _CreateDG_Tweening_Tweener);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDG_Tweening_Tweener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DG.Tweening.Tweener obj = new DG.Tweening.Tweener();
			ToLua.Push(L, obj);
			// Returns 1 because exactly one value, the new Tweener, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
