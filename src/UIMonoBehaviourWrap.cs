/*
 * Exposes UIMonoBehaviour to Lua as a MonoBehaviour subclass. It offers cached-sprite lookups,
 * click callbacks that take Lua functions, closing, and seven readable and writable fields. Method
 * callbacks take self at stack index 1 and check it with CheckObject, so a wrong type raises a Lua
 * error. Field accessors read self with ToObject and keep it in o, so the catch can hand it to
 * toluaL_exception with a message about indexing a nil value. Every callback returns the number of
 * values it pushed.
 */
using System;
using LuaInterface;

public class UIMonoBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIMonoBehaviour), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetCacheSpriteByName", GetCacheSpriteByName);
		L.RegFunction("GetCacheSpriteByIndex", GetCacheSpriteByIndex);
		L.RegFunction("AddClickCall_L", AddClickCall_L);
		L.RegFunction("RemoveClickCall_L", RemoveClickCall_L);
		L.RegFunction("RemoveClickCallAll_L", RemoveClickCallAll_L);
		L.RegFunction("ClearClickCall_L", ClearClickCall_L);
		L.RegFunction("DoClose", DoClose);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field is registered with both a getter and a setter, so Lua can read and assign all
		// seven.
		L.RegVar("UIType", get_UIType, set_UIType);
		L.RegVar("LuaName", get_LuaName, set_LuaName);
		L.RegVar("CacheSprites", get_CacheSprites, set_CacheSprites);
		L.RegVar("UITable", get_UITable, set_UITable);
		L.RegVar("GUID", get_GUID, set_GUID);
		L.RegVar("UIPath", get_UIPath, set_UIPath);
		L.RegVar("CallOnClose", get_CallOnClose, set_CallOnClose);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCacheSpriteByName(IntPtr L)
	{
		try
		{
			// The stack holds self at index 1, as in a colon call, and the sprite name at index 2.
			ToLua.CheckArgsCount(L, 2);
			UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Whatever the lookup returns, null included, is pushed as the single result.
			UnityEngine.Sprite o = obj.GetCacheSpriteByName(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCacheSpriteByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
			// The Lua number is truncated by the int cast, so 2.7 becomes index 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Sprite o = obj.GetCacheSpriteByIndex(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddClickCall_L(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count. Three values call the form without a
			// table, four add a LuaTable, and any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// CheckLuaFunction makes the third argument a real Lua function. A non-function
				// raises an error before the call is made.
				LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				obj.AddClickCall_L(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				// The fourth value must be a Lua table and is passed as the extra argument.
				LuaInterface.LuaTable arg2 = ToLua.CheckLuaTable(L, 4);
				obj.AddClickCall_L(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// luaL_throw raises the given message as a Lua error, naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIMonoBehaviour.AddClickCall_L");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveClickCall_L(IntPtr L)
	{
		try
		{
			// Takes exactly self, the GameObject and the Lua function, the same first three values
			// that AddClickCall_L takes.
			ToLua.CheckArgsCount(L, 3);
			UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.RemoveClickCall_L(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveClickCallAll_L(IntPtr L)
	{
		try
		{
			// Takes only self and the GameObject. No function argument is accepted.
			ToLua.CheckArgsCount(L, 2);
			UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveClickCallAll_L(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearClickCall_L(IntPtr L)
	{
		try
		{
			// Self is the only argument accepted.
			ToLua.CheckArgsCount(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
			obj.ClearClickCall_L();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoClose(IntPtr L)
	{
		try
		{
			// Takes self alone. Nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)ToLua.CheckObject<UIMonoBehaviour>(L, 1);
			obj.DoClose();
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
			// This uses Unity's ==, so a destroyed UIMonoBehaviour compares equal to null.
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
	static int get_UIType(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A self that is not a UIMonoBehaviour makes this cast throw, and the catch reports it
			// as a Lua error.
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			UIType ret = obj.UIType;
			// UIType is pushed as an object, not as a Lua number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// The new value must be a UIType object. CheckObject rejects any other type with a Lua
			// error.
			UIType arg0 = (UIType)ToLua.CheckObject(L, 2, typeof(UIType));
			obj.UIType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			string ret = obj.LuaName;
			// The name goes back to Lua as a string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LuaName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// Index 2 is the assigned value. CheckString raises an error if it is not a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LuaName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CacheSprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			UnityEngine.Sprite[] ret = obj.CacheSprites;
			// The Sprite array is pushed as one value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CacheSprites on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CacheSprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// CheckObjectArray converts the Lua value into a Sprite[] before it is stored.
			UnityEngine.Sprite[] arg0 = ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
			obj.CacheSprites = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CacheSprites on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UITable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// The stored LuaTable reference is pushed back as it is.
			LuaInterface.LuaTable ret = obj.UITable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UITable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UITable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// Only a Lua table is accepted as the new value.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.UITable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UITable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			long ret = obj.GUID;
			// Pushed with tolua_pushint64 rather than as a Lua number, so the long does not pass
			// through a double.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// tolua_checkint64 reads the value back as a full 64-bit long.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.GUID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			string ret = obj.UIPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.UIPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CallOnClose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			System.Action<string> ret = obj.CallOnClose;
			// The Action<string> is pushed to Lua as a callable value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CallOnClose on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CallOnClose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIMonoBehaviour obj = (UIMonoBehaviour)o;
			// CheckDelegate turns the Lua value at index 2 into an Action<string> before it is
			// stored as the close callback.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.CallOnClose = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CallOnClose on a nil value");
		}
	}
}
