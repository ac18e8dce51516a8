/*
 * Lets Lua scripts create and edit FishItem objects through ToLua. Register builds a Lua class
 * table: its New entry picks a FishItem constructor by argument count, and each field maps to a
 * getter and setter callback. Each callback reads the FishItem from stack slot 1 and converts
 * between Lua values and the member's C# type (number to int or float, string, boolean,
 * GameObject, Vector3). It then reads or writes that one member directly, so the wrapper keeps no
 * state of its own. Every callback catches managed exceptions and passes them to toluaL_exception,
 * so they never unwind through the native Lua caller.
 */
using System;
using LuaInterface;

public class FishItemWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the entries, so any new RegFunction or RegVar must sit
	/// between them to land in the FishItem table. The object base gives FishItem no inherited
	/// wrapped members. __tostring reuses ToLua's shared formatter rather than a FishItem-specific
	/// one.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FishItem), typeof(object));
		L.RegFunction("New", _CreateFishItem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the field name that scripts index with a getter and a setter. Renaming
		// a C# member only means changing the callbacks, but changing the string breaks every
		// script that uses the old name.
		L.RegVar("FishId", get_FishId, set_FishId);
		L.RegVar("FishType", get_FishType, set_FishType);
		L.RegVar("SkillType", get_SkillType, set_SkillType);
		L.RegVar("FishModel", get_FishModel, set_FishModel);
		L.RegVar("ModelPosX", get_ModelPosX, set_ModelPosX);
		L.RegVar("ModelPosY", get_ModelPosY, set_ModelPosY);
		L.RegVar("ModelPosZ", get_ModelPosZ, set_ModelPosZ);
		L.RegVar("ModelScaleX", get_ModelScaleX, set_ModelScaleX);
		L.RegVar("ModelScaleY", get_ModelScaleY, set_ModelScaleY);
		L.RegVar("ModelScaleZ", get_ModelScaleZ, set_ModelScaleZ);
		L.RegVar("ModelAngleX", get_ModelAngleX, set_ModelAngleX);
		L.RegVar("ModelAngleY", get_ModelAngleY, set_ModelAngleY);
		L.RegVar("ModelAngleZ", get_ModelAngleZ, set_ModelAngleZ);
		L.RegVar("InScreen", get_InScreen, set_InScreen);
		L.RegVar("FishName", get_FishName, set_FishName);
		L.RegVar("LogicPosX", get_LogicPosX, set_LogicPosX);
		L.RegVar("LogicPosY", get_LogicPosY, set_LogicPosY);
		L.RegVar("LogicPosZ", get_LogicPosZ, set_LogicPosZ);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds hand this static method to native Lua as a
	/// LuaCSFunction. Every callback in this class carries it, and any added callback needs it as
	/// well.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFishItem(IntPtr L)
	{
		try
		{
			// Only the number of arguments picks the overload. Types are not used to choose and
			// are only checked afterwards by the read calls. For example, FishItem.New(7, 2) gives
			// count 2 and calls FishItem(int, int). A wrongly typed value in any slot makes its
			// check call raise a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// With no arguments the parameterless constructor runs. The new object is pushed
				// as userdata, and returning 1 tells Lua that one result is on the stack.
				FishItem obj = new FishItem();
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// luaL_checknumber yields a double and the cast truncates toward zero, so New(3.9)
				// builds FishItem(3) and New(-1.5) builds FishItem(-1).
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				FishItem obj = new FishItem(arg0);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				FishItem obj = new FishItem(arg0, arg1);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				// Each higher count repeats all the earlier reads in the same slots and appends
				// exactly one more parameter. A caller therefore cannot skip an earlier argument
				// to reach a later one.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				FishItem obj = new FishItem(arg0, arg1, arg2);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 is read with CheckObject against GameObject, so any other kind of value
				// there raises an error before the constructor runs.
				UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
				FishItem obj = new FishItem(arg0, arg1, arg2, arg3);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
				// From five arguments on, slot 5 is read as a Vector3 by CheckVector3.
				UnityEngine.Vector3 arg4 = ToLua.CheckVector3(L, 5);
				FishItem obj = new FishItem(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 6)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 arg4 = ToLua.CheckVector3(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				FishItem obj = new FishItem(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 7)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 arg4 = ToLua.CheckVector3(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				// Slot 7 is read with luaL_checkboolean and, in the next branch, slot 8 with
				// CheckString. Eight arguments is the largest overload handled.
				bool arg6 = LuaDLL.luaL_checkboolean(L, 7);
				FishItem obj = new FishItem(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 8)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 arg4 = ToLua.CheckVector3(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 7);
				string arg7 = ToLua.CheckString(L, 8);
				FishItem obj = new FishItem(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Nine or more arguments land here and raise a Lua error naming FishItem.New. A
				// constructor with more parameters would need its own branch above.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FishItem.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown by a FishItem constructor or by an argument conversion becomes a
			// Lua error here instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishId(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception, together with the nil-index message. If o ends up null, the member
		// access below throws and reaches that catch.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The direct cast throws InvalidCastException when slot 1 holds some other wrapped
			// type, and that exception goes to the same catch.
			FishItem obj = (FishItem)o;
			int ret = obj.FishId;
			// The int is pushed with lua_pushinteger. Returning 1 reports one result to Lua.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// The object comes from slot 1 and the new value from slot 2. A fractional value is
			// truncated, so assigning 4.8 to FishId stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FishId = arg0;
			// Returning 0 tells Lua the assignment pushes no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			int ret = obj.FishType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// FishType and SkillType use the same int conversion as FishId, so the truncation rule
			// applies to them too.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FishType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			int ret = obj.SkillType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// FishModel and FishName are strings in both directions, pushed with lua_pushstring
			// and read with CheckString.
			string ret = obj.FishModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// CheckString validates slot 2 before the assignment, so a rejected value leaves
			// FishModel unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.FishModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelPosX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// Float members are widened to double by lua_pushnumber, which is exact, so reading
			// never changes the stored value.
			float ret = obj.ModelPosX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelPosX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelPosX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// The double from Lua is narrowed to float, which keeps only about seven significant
			// digits. Assigning 0.1 and reading it back gives about 0.10000000149, not exactly
			// 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelPosX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelPosX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelPosY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelPosY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelPosY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelPosY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// The Y and Z position setters narrow to float in the same way as ModelPosX.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelPosY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelPosY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelPosZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelPosZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelPosZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelPosZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelPosZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelPosZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelScaleX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelScaleX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelScaleX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelScaleX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// This setter does no range check, so zero or negative scale values are passed to
			// FishItem as given.
			obj.ModelScaleX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelScaleX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelScaleY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelScaleY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelScaleY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelScaleY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelScaleY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelScaleY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelScaleZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelScaleZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelScaleZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelScaleZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelScaleZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelScaleZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelAngleX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelAngleX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelAngleX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelAngleX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The wrapper neither clamps nor wraps angle values. A value such as 370 reaches
			// ModelAngleX unchanged, so any normalisation would have to happen inside FishItem.
			obj.ModelAngleX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelAngleX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelAngleY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelAngleY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelAngleY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelAngleY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelAngleY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelAngleY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelAngleZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.ModelAngleZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelAngleZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelAngleZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelAngleZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelAngleZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			bool ret = obj.InScreen;
			// InScreen reaches Lua as a real boolean rather than a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InScreen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// Slot 2 is read with luaL_checkboolean, the same check that the seven- and
			// eight-argument constructors use for this value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.InScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InScreen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			string ret = obj.FishName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.FishName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogicPosX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// LogicPosX, LogicPosY and LogicPosZ are separate members from ModelPosX, ModelPosY
			// and ModelPosZ. Setting one group through this wrapper never changes the other.
			float ret = obj.LogicPosX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicPosX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogicPosX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Like the other float setters, this narrows the Lua double to float before storing
			// it.
			obj.LogicPosX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicPosX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogicPosY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.LogicPosY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicPosY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogicPosY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LogicPosY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicPosY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogicPosZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			float ret = obj.LogicPosZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicPosZ on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogicPosZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FishItem obj = (FishItem)o;
			// Every accessor pair follows the same pattern. A new field wrapper can be copied from
			// any pair, changing only the member, the conversion call and the message.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LogicPosZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicPosZ on a nil value");
		}
	}
}
