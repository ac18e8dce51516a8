/*
 * Exposes the WindowMgr UI manager to Lua through tolua: Register builds a Lua class table whose
 * base is Singletion<WindowMgr>, maps each Lua name to a static callback here, and adds four
 * property pairs. Each callback reads its arguments off the Lua stack, where slot 1 is the
 * WindowMgr instance passed by colon-call syntax, calls the matching WindowMgr member and pushes
 * any result back. Overloads are chosen by counting stack slots, so optional trailing arguments
 * get fixed defaults. C# exceptions are caught and turned into Lua errors instead of crossing the
 * native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

public class WindowMgrWrap
{
	/// <summary>
	/// BeginClass opens the WindowMgr table and EndClass closes it; every RegFunction and RegVar
	/// must sit between them to land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WindowMgr), typeof(Singletion<WindowMgr>));
		L.RegFunction("SetScreenRatio", new LuaCSFunction(SetScreenRatio));
		L.RegFunction("GetNextGUID", new LuaCSFunction(GetNextGUID));
		L.RegFunction("CreateUIByName", new LuaCSFunction(CreateUIByName));
		L.RegFunction("CreateUIByPath", new LuaCSFunction(CreateUIByPath));
		L.RegFunction("GetUIByGUID", new LuaCSFunction(GetUIByGUID));
		L.RegFunction("GetUIByName", new LuaCSFunction(GetUIByName));
		L.RegFunction("GetUIByPath", new LuaCSFunction(GetUIByPath));
		L.RegFunction("Close", new LuaCSFunction(Close));
		L.RegFunction("CloseAll", new LuaCSFunction(CloseAll));
		L.RegFunction("InstantiateUIObj", new LuaCSFunction(InstantiateUIObj));
		L.RegFunction("SetUIParent", new LuaCSFunction(SetUIParent));
		// Lua-side New maps to _CreateWindowMgr, while __tostring uses tolua's generic
		// object-to-string conversion.
		L.RegFunction("New", new LuaCSFunction(_CreateWindowMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so both a Lua read such as mgr.Canvas and an
		// assignment such as mgr.Canvas = c go through the get_ and set_ callbacks below.
		L.RegVar("UICamera", new LuaCSFunction(get_UICamera), new LuaCSFunction(set_UICamera));
		L.RegVar("CanvasTrans", new LuaCSFunction(get_CanvasTrans), new LuaCSFunction(set_CanvasTrans));
		L.RegVar("Canvas", new LuaCSFunction(get_Canvas), new LuaCSFunction(set_Canvas));
		L.RegVar("UIMain", new LuaCSFunction(get_UIMain), new LuaCSFunction(set_UIMain));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT runtimes such as IL2CPP hand this static method to native Lua as a
	/// function pointer. It accepts only an empty argument list and pushes one new WindowMgr; any
	/// argument at all makes luaL_throw raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWindowMgr(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				WindowMgr o = new WindowMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WindowMgr.New");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// The stack count includes self: mgr:SetScreenRatio() gives 1 and passes false, while
	/// mgr:SetScreenRatio(true) gives 2 and forwards the boolean. It returns 0 because nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScreenRatio(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				windowMgr.SetScreenRatio(false);
				return 0;
			}
			if (num == 2)
			{
				WindowMgr windowMgr2 = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				bool isUseHeightFirst = LuaDLL.luaL_checkboolean(L, 2);
				windowMgr2.SetScreenRatio(isUseHeightFirst);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowMgr.SetScreenRatio");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Requires exactly self, since CheckArgsCount errors on any other count. The long is pushed
	/// with tolua_pushint64 so all 64 bits reach Lua, and the same value can be handed back to
	/// GetUIByGUID and Close, which read it with tolua_checkint64.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNextGUID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
			long nextGUID = windowMgr.GetNextGUID();
			LuaDLL.tolua_pushint64(L, nextGUID);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Example: mgr:CreateUIByName("Bag") leaves 2 slots and calls CreateUIByName("Bag", true);
	/// adding false as a third argument takes the 3-slot branch and forwards false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateUIByName(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				string uiName = ToLua.CheckString(L, 2);
				UIMonoBehaviour o = windowMgr.CreateUIByName(uiName, true);
				ToLua.Push(L, o);
				return 1;
			}
			if (num == 3)
			{
				WindowMgr windowMgr2 = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				string uiName2 = ToLua.CheckString(L, 2);
				bool isOpenSameUI = LuaDLL.luaL_checkboolean(L, 3);
				UIMonoBehaviour o2 = windowMgr2.CreateUIByName(uiName2, isOpenSameUI);
				ToLua.Push(L, o2);
				return 1;
			}
			// Any other count, such as self alone or four values, ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowMgr.CreateUIByName");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Mirrors CreateUIByName but takes a path string; when the third argument is omitted,
	/// isOpenSameUI likewise defaults to true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateUIByPath(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				string uiPath = ToLua.CheckString(L, 2);
				UIMonoBehaviour o = windowMgr.CreateUIByPath(uiPath, true);
				ToLua.Push(L, o);
				return 1;
			}
			if (num == 3)
			{
				WindowMgr windowMgr2 = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				string uiPath2 = ToLua.CheckString(L, 2);
				bool isOpenSameUI = LuaDLL.luaL_checkboolean(L, 3);
				UIMonoBehaviour o2 = windowMgr2.CreateUIByPath(uiPath2, isOpenSameUI);
				ToLua.Push(L, o2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowMgr.CreateUIByPath");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Takes exactly self plus a GUID, read as 64-bit so it matches values issued by GetNextGUID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIByGUID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
			long guid = LuaDLL.tolua_checkint64(L, 2);
			UIMonoBehaviour uIByGUID = windowMgr.GetUIByGUID(guid);
			ToLua.Push(L, uIByGUID);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Fixed two-slot lookup by name with no overloads; CheckArgsCount rejects any extra argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
			string uiName = ToLua.CheckString(L, 2);
			UIMonoBehaviour uIByName = windowMgr.GetUIByName(uiName);
			ToLua.Push(L, uIByName);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Same shape as GetUIByName, keyed by path string instead of name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIByPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
			string uiPath = ToLua.CheckString(L, 2);
			UIMonoBehaviour uIByPath = windowMgr.GetUIByPath(uiPath);
			ToLua.Push(L, uIByPath);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Takes a window GUID and pushes nothing, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
			long guid = LuaDLL.tolua_checkint64(L, 2);
			windowMgr.Close(guid);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// With only self on the stack isIgnoreFix defaults to false; mgr:CloseAll(true) forwards true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseAll(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				windowMgr.CloseAll(false);
				return 0;
			}
			if (num == 2)
			{
				WindowMgr windowMgr2 = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				bool isIgnoreFix = LuaDLL.luaL_checkboolean(L, 2);
				windowMgr2.CloseAll(isIgnoreFix);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowMgr.CloseAll");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Slots are self, source GameObject, parent Transform and an optional isHideUI, which defaults
	/// to true when only three slots are present. The GameObject is checked through the Type-taking
	/// CheckObject overload, the Transform through the generic one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InstantiateUIObj(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				GameObject obj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				Transform parent = (Transform)ToLua.CheckObject<Transform>(L, 3);
				GameObject o = windowMgr.InstantiateUIObj(obj, parent, true);
				// The returned GameObject goes out with PushSealed, as do the Unity objects
				// returned by the getters below, whereas UIMonoBehaviour results above use Push.
				ToLua.PushSealed(L, o);
				return 1;
			}
			if (num == 4)
			{
				WindowMgr windowMgr2 = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				GameObject obj2 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				Transform parent2 = (Transform)ToLua.CheckObject<Transform>(L, 3);
				bool isHideUI = LuaDLL.luaL_checkboolean(L, 4);
				GameObject o2 = windowMgr2.InstantiateUIObj(obj2, parent2, isHideUI);
				ToLua.PushSealed(L, o2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowMgr.InstantiateUIObj");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Reparents a RectTransform under the given parent; resetLayout defaults to true when the
	/// fourth slot is absent, so Lua must pass false explicitly to get the other behaviour.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUIParent(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				WindowMgr windowMgr = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				RectTransform child = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
				Transform parent = (Transform)ToLua.CheckObject<Transform>(L, 3);
				windowMgr.SetUIParent(child, parent, true);
				return 0;
			}
			if (num == 4)
			{
				WindowMgr windowMgr2 = (WindowMgr)ToLua.CheckObject<WindowMgr>(L, 1);
				RectTransform child2 = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
				Transform parent2 = (Transform)ToLua.CheckObject<Transform>(L, 3);
				bool resetLayout = LuaDLL.luaL_checkboolean(L, 4);
				windowMgr2.SetUIParent(child2, parent2, resetLayout);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowMgr.SetUIParent");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// Property getters read self with ToObject instead of CheckObject, so a nil self leaves o null
	/// and the member access throws; o and the nil-index message are then handed to
	/// toluaL_exception to build the Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UICamera(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			Camera uICamera = windowMgr.UICamera;
			ToLua.PushSealed(L, uICamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern as get_UICamera, returning the RectTransform in CanvasTrans.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CanvasTrans(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			RectTransform canvasTrans = windowMgr.CanvasTrans;
			ToLua.PushSealed(L, canvasTrans);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanvasTrans on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern, returning the Canvas component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Canvas(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			Canvas canvas = windowMgr.Canvas;
			ToLua.PushSealed(L, canvas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvas on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern, returning the RectTransform in UIMain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UIMain(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			RectTransform uIMain = windowMgr.UIMain;
			ToLua.PushSealed(L, uIMain);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIMain on a nil value");
		}
	}

	/// <summary>
	/// Setters take self at slot 1 and the new value at slot 2, checked as a Camera before
	/// assignment; a value of the wrong type fails that check, and the error path still receives o.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UICamera(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			Camera uICamera = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			windowMgr.UICamera = uICamera;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern, requiring a RectTransform for CanvasTrans.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CanvasTrans(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			RectTransform canvasTrans = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			windowMgr.CanvasTrans = canvasTrans;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanvasTrans on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern, requiring a Canvas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Canvas(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			Canvas canvas = (Canvas)ToLua.CheckObject(L, 2, typeof(Canvas));
			windowMgr.Canvas = canvas;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvas on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern, requiring a RectTransform for UIMain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UIMain(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			WindowMgr windowMgr = (WindowMgr)o;
			RectTransform uIMain = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			windowMgr.UIMain = uIMain;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIMain on a nil value");
		}
	}
}
