/*
 * Exposes Slider.SliderEvent to Lua, registered against UnityEvent<float> as its base, with a
 * no-argument constructor and string conversion.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Slider_SliderEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<float>));
		L.RegFunction("New", _CreateUnityEngine_UI_Slider_SliderEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_Slider_SliderEvent(IntPtr L)
	{
		try
		{
			// New takes no arguments. Passing any value fails the count check, and the error comes
			// back through the catch.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.UI.Slider.SliderEvent obj = new UnityEngine.UI.Slider.SliderEvent();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
