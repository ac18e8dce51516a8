/*
 * Binds the MonoEntity component to Lua as a MonoBehaviour subclass. Lua drives its animations
 * through PlayAnim, CrossFadeAnim, SetAnimTrigger, PauseAnim and SetAnimSpeed, moves it with
 * SetPosition and AddPosition, and reads or replaces its Animator, Animation and Transform fields.
 * Methods take the component in slot 1 through CheckObject, which type-checks it. Field accessors
 * fetch it with the unchecked ToObject and rely on the catch block to report a nil or wrong
 * object. Every callback returns the number of values it pushed, and any C# exception becomes a
 * Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class MonoEntityWrap
{
	public static void Register(LuaState L)
	{
		// The MonoBehaviour base lets Lua reach members registered for that type through
		// inheritance.
		L.BeginClass(typeof(MonoEntity), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetAnimSpeed", SetAnimSpeed);
		L.RegFunction("HasAnim", HasAnim);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("NowAnimIs", NowAnimIs);
		L.RegFunction("NowAnimTime", NowAnimTime);
		L.RegFunction("PauseAnim", PauseAnim);
		L.RegFunction("SetAnimTrigger", SetAnimTrigger);
		L.RegFunction("CrossFadeAnim", CrossFadeAnim);
		L.RegFunction("SetPosition", SetPosition);
		L.RegFunction("AddPosition", AddPosition);
		// __eq makes Lua's == compare entities through UnityEngine.Object equality rather than
		// userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs one get_ callback with one set_ callback below, so Lua reads and
		// writes these as fields.
		L.RegVar("EntityAnim", get_EntityAnim, set_EntityAnim);
		L.RegVar("EntityAnim2", get_EntityAnim2, set_EntityAnim2);
		L.RegVar("BackTrans", get_BackTrans, set_BackTrans);
		L.RegVar("FireTrans", get_FireTrans, set_FireTrans);
		L.RegVar("HandTrans", get_HandTrans, set_HandTrans);
		L.RegVar("MiddleTrans", get_MiddleTrans, set_MiddleTrans);
		L.RegVar("BottomTrans", get_BottomTrans, set_BottomTrans);
		L.RegVar("ChestTrans", get_ChestTrans, set_ChestTrans);
		L.RegVar("TopTrans", get_TopTrans, set_TopTrans);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimSpeed(IntPtr L)
	{
		try
		{
			// There are two slots: the entity and a number, which is narrowed from double to
			// float.
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAnimSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// HasAnim's bool goes back as a Lua boolean; one value is pushed, so 1 is returned.
			bool o = obj.HasAnim(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			// The name in slot 2 is passed unchanged to PlayAnim.
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NowAnimIs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// NowAnimIs answers for the name in slot 2 with a single boolean.
			bool o = obj.NowAnimIs(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NowAnimTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			// The float result reaches Lua as a number through lua_pushnumber.
			float o = obj.NowAnimTime();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			// luaL_checkboolean requires a real boolean in slot 2, and the flag goes straight to
			// PauseAnim.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PauseAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimTrigger(IntPtr L)
	{
		try
		{
			// There are three slots: the entity, a string and a boolean, passed to SetAnimTrigger
			// in that order.
			ToLua.CheckArgsCount(L, 3);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetAnimTrigger(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CrossFadeAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The number in slot 3 is read as a double and narrowed to float before CrossFadeAnim
			// receives it.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.CrossFadeAnim(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			// CheckVector2 requires a Vector2 in slot 2 and raises a Lua error otherwise.
			UnityEngine.Vector2 arg0 = ToLua.CheckVector2(L, 2);
			obj.SetPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoEntity obj = (MonoEntity)ToLua.CheckObject<MonoEntity>(L, 1);
			// AddPosition receives the same kind of Vector2 argument as SetPosition.
			UnityEngine.Vector2 arg0 = ToLua.CheckVector2(L, 2);
			obj.AddPosition(arg0);
			return 0;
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
			// Destroyed entities compare equal to nil because UnityEngine.Object overloads ==.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EntityAnim(IntPtr L)
	{
		// o lives outside try so the catch can hand the slot-1 value, possibly null, to
		// toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			// ToObject skips the type check, so a nil self leaves obj null, and the field read
			// below throws into the catch.
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			UnityEngine.Animator ret = obj.EntityAnim;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EntityAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// CheckObject with typeof(Animator) raises a Lua error if slot 2 holds another type.
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckObject(L, 2, typeof(UnityEngine.Animator));
			obj.EntityAnim = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EntityAnim2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// EntityAnim2 is an Animation, a separate field from the Animator in EntityAnim.
			UnityEngine.Animation ret = obj.EntityAnim2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityAnim2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EntityAnim2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// Slot 2 must hold an Animation; it replaces the current EntityAnim2 reference.
			UnityEngine.Animation arg0 = (UnityEngine.Animation)ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.EntityAnim2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityAnim2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BackTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// BackTrans is a single Transform, pushed with ToLua.Push.
			UnityEngine.Transform ret = obj.BackTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BackTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// A Transform from slot 2 replaces BackTrans; any other type raises a Lua error.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.BackTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FireTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// FireTrans is a Transform array, pushed to Lua as one value.
			UnityEngine.Transform[] ret = obj.FireTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FireTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FireTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// CheckObjectArray converts the value in slot 2 into a Transform array, and assigning
			// it replaces the whole array rather than single entries.
			UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.FireTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FireTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HandTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// HandTrans is also a Transform array, returned as one value.
			UnityEngine.Transform[] ret = obj.HandTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HandTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HandTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// As with FireTrans, the whole HandTrans array is replaced by the converted value from
			// slot 2.
			UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.HandTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HandTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiddleTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// MiddleTrans is a single Transform field.
			UnityEngine.Transform ret = obj.MiddleTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MiddleTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MiddleTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// Slot 2 must be a Transform before it is stored in MiddleTrans.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.MiddleTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MiddleTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BottomTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// This reads BottomTrans through the same unchecked self lookup.
			UnityEngine.Transform ret = obj.BottomTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BottomTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BottomTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// BottomTrans is overwritten with the type-checked Transform from slot 2.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.BottomTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BottomTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChestTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// ChestTrans is returned as a single Transform.
			UnityEngine.Transform ret = obj.ChestTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChestTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChestTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// A Transform from slot 2 replaces ChestTrans.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.ChestTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChestTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TopTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// TopTrans is returned the same way as the other single Transform fields.
			UnityEngine.Transform ret = obj.TopTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TopTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonoEntity obj = (MonoEntity)o;
			// TopTrans takes the checked Transform; a wrong type in slot 2 raises a Lua error and
			// leaves the field unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.TopTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopTrans on a nil value");
		}
	}
}
