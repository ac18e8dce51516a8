/*
 * Exposes the UScrollRect component to Lua through ToLua, as a class whose base type is
 * UnityEngine.UI.ScrollRect. Register binds Lua names to the static callbacks below: two drag
 * handlers, equality, string conversion, and getter/setter pairs for four members. Each callback
 * reads its arguments from the Lua stack at L and returns how many values it pushed back. Any
 * exception is passed to toluaL_exception so it reaches Lua as an error.
 */
using System;
using LuaInterface;

public class UScrollRectWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up. Entries are only collected between BeginClass
	/// and EndClass. RegVar pairs a getter with a setter so Lua reads and writes them like fields.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UScrollRect), typeof(UnityEngine.UI.ScrollRect), null);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		// Maps Lua's == metamethod onto Unity object comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("rect", get_rect, set_rect);
		L.RegVar("dropValue", get_dropValue, set_dropValue);
		L.RegVar("OnValue", get_OnValue, set_OnValue);
		L.RegVar("OnRefresh", get_OnRefresh, set_OnRefresh);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the component at index 1 and the pointer event
			// at index 2. CheckObject raises a Lua error if either has the wrong type.
			ToLua.CheckArgsCount(L, 2);
			UScrollRect aScrollRect = (UScrollRect)ToLua.CheckObject<UScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData aPointerEventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			aScrollRect.OnBeginDrag(aPointerEventData);
			// Returning 0 tells Lua that no results were pushed.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error instead of letting it propagate into the native
			// Lua caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UScrollRect aScrollRect = (UScrollRect)ToLua.CheckObject<UScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData aPointerEventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Same argument checks and return count as OnBeginDrag, forwarding to the end-of-drag
			// handler.
			aScrollRect.OnEndDrag(aPointerEventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object aScrollRect;
			// ToObject does no type check, so either operand may be any Unity object or nil. A
			// value that is not a UnityEngine.Object fails the cast and lands in the catch.
			aScrollRect = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object aRectTransform;
			aRectTransform = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// null.
			bool o = aScrollRect == aRectTransform;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result is on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_rect(IntPtr L)
	{
		object o = null;

		try
		{
			// The instance is read without a type check. If Lua passes nil, o stays null and the
			// member access throws. The catch then reports the given "nil value" message along
			// with o.
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			UnityEngine.RectTransform ret
				 = aScrollRect.rect;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dropValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			System.Single ret
				 = aScrollRect.dropValue;
			// The float is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			System.Action<System.Boolean> ret
				 = aScrollRect.OnValue;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnRefresh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			System.Action ret
				 = aScrollRect.OnRefresh;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRefresh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_rect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			UnityEngine.RectTransform aRectTransform;
			// Raises a Lua error unless argument 2 is a RectTransform.
			aRectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			aScrollRect.rect = aRectTransform;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dropValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			float aSingle;
			// luaL_checknumber errors on a non-number argument, and the result is narrowed to
			// float.
			aSingle = (float)LuaDLL.luaL_checknumber(L, 2);
			aScrollRect.dropValue = aSingle;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			System.Action<System.Boolean> aAction_1_Boolean;
			// CheckDelegate turns the Lua value at index 2 into a typed Action<bool> before
			// assigning it.
			aAction_1_Boolean = ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 2);
			aScrollRect.OnValue = aAction_1_Boolean;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnRefresh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UScrollRect aScrollRect = (UScrollRect)o;
			System.Action aAction;
			// Same conversion as set_OnValue, but for a parameterless Action.
			aAction = ToLua.CheckDelegate<System.Action>(L, 2);
			aScrollRect.OnRefresh = aAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRefresh on a nil value");
		}
	}
}
