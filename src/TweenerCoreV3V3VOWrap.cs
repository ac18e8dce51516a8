/*
 * Registers DOTween's TweenerCore for Vector3 values with VectorOptions in Lua. It sits under
 * Tweener as its base class, and because a generic name cannot be used in Lua it goes under a
 * flattened name. Only New and tostring are added here.
 */
using System;
using LuaInterface;

public class TweenerCoreV3V3VOWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_UnityEngine_Vector3_UnityEngine_Vector3_DG_Tweening_Plugins_Options_VectorOptions");
		// Lua calls New through the flattened class name and gets a TweenerCore back.
		L.RegFunction("New", _CreateDG_Tweening_Core_TweenerCore_UnityEngine_Vector3_UnityEngine_Vector3_DG_Tweening_Plugins_Options_VectorOptions);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDG_Tweening_Core_TweenerCore_UnityEngine_Vector3_UnityEngine_Vector3_DG_Tweening_Plugins_Options_VectorOptions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero arguments are required. The tween is built with its parameterless constructor
			// and pushed as the one result.
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> obj = new DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions>();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
