/*
 * Registers GuidanceEventPenetrate as a Lua class deriving from MonoBehaviour, exposing
 * SetTargetImage, IsRaycastLocationValid, equality and string conversion. Instance methods take
 * the component itself in slot 1 and their arguments from slot 2 onward, so the Lua colon-call
 * syntax supplies the object.
 */
using System;
using LuaInterface;

public class GuidanceEventPenetrateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GuidanceEventPenetrate), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetTargetImage", SetTargetImage);
		L.RegFunction("IsRaycastLocationValid", IsRaycastLocationValid);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTargetImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuidanceEventPenetrate obj = (GuidanceEventPenetrate)ToLua.CheckObject<GuidanceEventPenetrate>(L, 1);
			// CheckObject with an explicit type raises a Lua error if slot 2 does not hold an
			// Image.
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.Image));
			obj.SetTargetImage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsRaycastLocationValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GuidanceEventPenetrate obj = (GuidanceEventPenetrate)ToLua.CheckObject<GuidanceEventPenetrate>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.CheckVector2(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
			bool o = obj.IsRaycastLocationValid(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// The comparison goes through the == operator of UnityEngine.Object, so a destroyed
			// component compares equal to nil. ToObject is used rather than CheckObject, which
			// lets either side be nil.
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
