/*
 * Registers DG.Tweening.Sequence as a Lua class deriving from Tween, with a New constructor that
 * takes no arguments and a string conversion.
 */
using System;
using LuaInterface;

public class DG_Tweening_SequenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Sequence), typeof(DG.Tweening.Tween));
		L.RegFunction("New", _CreateDG_Tweening_Sequence);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDG_Tweening_Sequence(IntPtr L)
	{
		try
		{
			// If the argument-count check or the constructor throws, the catch passes the
			// exception to toluaL_exception and returns its result instead of 1.
			ToLua.CheckArgsCount(L, 0);
			DG.Tweening.Sequence obj = new DG.Tweening.Sequence();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
