/*
 * Binds EntityCamera to Lua: three instance methods, Unity-aware equality, and a read-write Camera
 * property. Each callback reads its receiver from stack slot 1 and its arguments from the
 * following slots, calls the C# member, and returns how many values it pushed, which Lua reads as
 * the result count. Argument type errors and C# exceptions both surface as Lua errors, the latter
 * through toluaL_exception, so a failing call never unwinds through native Lua frames.
 * SetCameraData is the only overloaded member and is dispatched purely on argument count.
 */
using System;
using LuaInterface;

public class EntityCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EntityCamera), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetCameraData", SetCameraData);
		L.RegFunction("SetCameraProjectionType", SetCameraProjectionType);
		L.RegFunction("Shake", Shake);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The getter and setter pair makes camera.Camera readable and assignable from Lua as if it
		// were a field.
		L.RegVar("Camera", get_Camera, set_Camera);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraData(IntPtr L)
	{
		try
		{
			// The stack count includes the receiver: 7 slots means self, a GameObject and five
			// numbers; 8 slots means self and seven numbers. Any other count reaches the error
			// branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				EntityCamera obj = (EntityCamera)ToLua.CheckObject<EntityCamera>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// Casting the Lua number to int drops the fraction, so 2.9 becomes 2 and -1.5
				// becomes -1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.SetCameraData(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				EntityCamera obj = (EntityCamera)ToLua.CheckObject<EntityCamera>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				obj.SetCameraData(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Reached for any count other than 7 or 8, including calls that forget the
				// receiver.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EntityCamera.SetCameraData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraProjectionType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EntityCamera obj = (EntityCamera)ToLua.CheckObject<EntityCamera>(L, 1);
			// The projection type arrives as a number and is truncated to an int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCameraProjectionType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shake(IntPtr L)
	{
		try
		{
			// Four slots: the receiver plus three floats forwarded to Shake in order.
			ToLua.CheckArgsCount(L, 4);
			EntityCamera obj = (EntityCamera)ToLua.CheckObject<EntityCamera>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.Shake(arg0, arg1, arg2);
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
	static int get_Camera(IntPtr L)
	{
		// Declared outside the try so the catch can hand the receiver to toluaL_exception and
		// report a nil receiver with the indexing message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EntityCamera obj = (EntityCamera)o;
			UnityEngine.Camera ret = obj.Camera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Camera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Camera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EntityCamera obj = (EntityCamera)o;
			// CheckObject raises a Lua error when slot 2 is not a Camera before the property is
			// touched.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.Camera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Camera on a nil value");
		}
	}
}
