/*
 * Binds UISimpleMsg for Lua: the static Show, the instance Init, equality, and read-write access
 * to TextMsgShow and MainPanel. Accessors registered with RegVar get the instance at stack index
 * 1, and setters get the new value at index 2. Errors in any callback become Lua errors.
 */
using System;
using LuaInterface;

public class UISimpleMsgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISimpleMsg), typeof(UIMonoBehaviour));
		L.RegFunction("Show", Show);
		L.RegFunction("Init", Init);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("TextMsgShow", get_TextMsgShow, set_TextMsgShow);
		L.RegVar("MainPanel", get_MainPanel, set_MainPanel);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			// Show takes exactly one string and pushes back the UISimpleMsg it returns, so Lua
			// receives one result.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			UISimpleMsg o = UISimpleMsg.Show(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Init is an instance method, so the receiver is checked at index 1 and the text comes
			// from index 2, as in msg:Init(text).
			UISimpleMsg obj = (UISimpleMsg)ToLua.CheckObject<UISimpleMsg>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.Init(arg0);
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
			// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed object
			// compares equal to nil rather than by reference alone.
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
	static int get_TextMsgShow(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISimpleMsg obj = (UISimpleMsg)o;
			UnityEngine.UI.Text ret = obj.TextMsgShow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextMsgShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TextMsgShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISimpleMsg obj = (UISimpleMsg)o;
			// The new value is type-checked as a Text before the assignment happens.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.Text));
			obj.TextMsgShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextMsgShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISimpleMsg obj = (UISimpleMsg)o;
			UnityEngine.Transform ret = obj.MainPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MainPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISimpleMsg obj = (UISimpleMsg)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.MainPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainPanel on a nil value");
		}
	}
}
