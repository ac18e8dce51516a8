/*
 * Exposes UIMessageBox to Lua scripts through the ToLua binding layer. Register declares the class
 * with UIMonoBehaviour as its base and binds its methods, the equality and tostring metamethods,
 * eight fields as getter/setter pairs, and a constructor for the OnBtnClick delegate. Each static
 * callback reads its arguments from the Lua stack starting at index 1 and calls the matching
 * UIMessageBox member. It pushes any result and returns the number of values it pushed. C#
 * exceptions are caught and passed to toluaL_exception so they reach Lua as Lua errors instead of
 * unwinding through the native call.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and the Register entry point; no per-instance state is kept here.
/// </summary>
public class UIMessageBoxWrap
{
	public UIMessageBoxWrap()
	{
	}

	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that the names
	/// are attached to the UIMessageBox class table and not to some other class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// UIMonoBehaviour is passed as the base type, so UIMessageBox is registered as deriving
		// from it in Lua.
		L.BeginClass(typeof(UIMessageBox), typeof(UIMonoBehaviour), null);
        L.RegFunction("Show", UIMessageBoxWrap.Show);
        L.RegFunction("DestroySelf", UIMessageBoxWrap.DestroySelf);
        L.RegFunction("OnToggleValueChange", UIMessageBoxWrap.OnToggleValueChange);
        L.RegFunction("OnClickSureBtn", UIMessageBoxWrap.OnClickSureBtn);
        L.RegFunction("OnClickCancelBtn", UIMessageBoxWrap.OnClickCancelBtn);
        L.RegFunction("Init", UIMessageBoxWrap.Init);
        // Equality from Lua goes through op_Equality, which compares the two operands as
        // UnityEngine.Object.
        L.RegFunction("__eq", UIMessageBoxWrap.op_Equality);
        // The tostring metamethod is the shared ToLua helper, not a UIMessageBox-specific routine.
        L.RegFunction("__tostring", ToLua.op_ToString);

        // Each RegVar pairs a getter and setter, so reading box.SureButton in Lua runs the get_
        // callback and assigning to it runs the set_ callback.
        L.RegVar("SureButton", UIMessageBoxWrap.get_SureButton, UIMessageBoxWrap.set_SureButton);
        L.RegVar("CancelButton", UIMessageBoxWrap.get_CancelButton, UIMessageBoxWrap.set_CancelButton);
        L.RegVar("Context", UIMessageBoxWrap.get_Context, UIMessageBoxWrap.set_Context);
        L.RegVar("Title", UIMessageBoxWrap.get_Title, UIMessageBoxWrap.set_Title);
        L.RegVar("Toggle_NotShow", UIMessageBoxWrap.get_Toggle_NotShow, UIMessageBoxWrap.set_Toggle_NotShow);
        L.RegVar("ImageSure", UIMessageBoxWrap.get_ImageSure, UIMessageBoxWrap.set_ImageSure);
        L.RegVar("ImageCancel", UIMessageBoxWrap.get_ImageCancel, UIMessageBoxWrap.set_ImageCancel);
        L.RegVar("ImageList", UIMessageBoxWrap.get_ImageList, UIMessageBoxWrap.set_ImageList);
        // Registered as a callable that turns a Lua function into an UIMessageBox.OnBtnClick
        // delegate, which Lua can then pass to Show or Init.
        L.RegFunction("OnBtnClick", UIMessageBoxWrap.UIMessageBox_OnBtnClick);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Show(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                // With one argument only the message string is read; CheckString raises a Lua
                // error if slot 1 is not a string.
                System.String arg0 = ToLua.CheckString(L, 1);
                UIMessageBox o = UIMessageBox.Show(arg0);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<UIMessageBox.OnBtnClick>(L, 2))
            {
                // The delegate check is tried before the string check for count 2. The order
                // matters only if a value could satisfy both tests.
                System.String arg0 = ToLua.CheckString(L, 1);
                UIMessageBox.OnBtnClick arg1 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 2);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                // ToString is used instead of CheckString because CheckTypes has already confirmed
                // that slot 2 is a string.
                System.String arg1 = ToLua.ToString(L, 2);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<System.String, UIMessageBox.OnBtnClick>(L, 2))
            {
                // The two count-3 overloads differ only in slot 2. Here it is a second string
                // followed by one callback, while the next branch takes two callbacks.
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.ToString(L, 2);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 3);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1, arg2);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<UIMessageBox.OnBtnClick, UIMessageBox.OnBtnClick>(L, 2))
            {
                // Slots 2 and 3 are both callbacks; after the message they are passed in that
                // order to the two-delegate overload.
                System.String arg0 = ToLua.CheckString(L, 1);
                UIMessageBox.OnBtnClick arg1 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 2);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 3);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1, arg2);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<System.String, UIMessageBox.OnBtnClick, UIMessageBox.OnBtnClick>(L, 2))
            {
                // Count 4 with a string in slot 2 means message, second string, then two
                // callbacks.
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.ToString(L, 2);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 3);
                UIMessageBox.OnBtnClick arg3 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 4);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1, arg2, arg3);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<UIMessageBox.OnBtnClick, UIMessageBox.OnBtnClick, System.Int32>(L, 2))
            {
                // Count 4 with callbacks in slots 2 and 3 and a number in slot 4 selects the
                // overload that ends in an int.
                System.String arg0 = ToLua.CheckString(L, 1);
                UIMessageBox.OnBtnClick arg1 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 2);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.ToObject(L, 3);
                // The Lua number is read as a double and cast to int, which truncates toward zero,
                // so 2.9 becomes 2.
                System.Int32 arg3 = (int)LuaDLL.lua_tonumber(L, 4);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1, arg2, arg3);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 5)
            {
                // Count 5 has only one overload, so no type pre-check is done. Each Check call
                // raises a Lua error itself if its slot has the wrong type.
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 3);
                UIMessageBox.OnBtnClick arg3 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 4);
                // luaL_checknumber raises an error if slot 5 is not a number; otherwise the value
                // is truncated to int as above.
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                UIMessageBox o = UIMessageBox.Show(arg0, arg1, arg2, arg3, arg4);
                ToLua.Push(L, o);
                return 1;
            }
            else
            {
                // Reached for zero or more than five arguments, and for counts 2 to 4 when no type
                // pattern matched. An example is Show("msg", 5).
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UIMessageBox.Show");
            }
        }
        catch (Exception e)
        {
            // Any C# exception from the checks or from UIMessageBox.Show is turned into a Lua
            // error.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DestroySelf(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
            obj.DestroySelf();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnToggleValueChange(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
            obj.OnToggleValueChange();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnClickSureBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
            obj.OnClickSureBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnClickCancelBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
            obj.OnClickCancelBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                // Count 1 means only the box was passed, so the parameterless Init runs.
                UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
                obj.Init();
                return 0;
            }
            else if (count == 2)
            {
                UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                obj.Init(arg0);
                return 0;
            }
            else if (count == 3)
            {
                UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                System.String arg1 = ToLua.CheckString(L, 3);
                obj.Init(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                System.String arg1 = ToLua.CheckString(L, 3);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 4);
                obj.Init(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                System.String arg1 = ToLua.CheckString(L, 3);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 4);
                UIMessageBox.OnBtnClick arg3 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 5);
                obj.Init(arg0, arg1, arg2, arg3);
                return 0;
            }
            else if (count == 6)
            {
                UIMessageBox obj = (UIMessageBox)ToLua.CheckObject<UIMessageBox>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                System.String arg1 = ToLua.CheckString(L, 3);
                UIMessageBox.OnBtnClick arg2 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 4);
                UIMessageBox.OnBtnClick arg3 = (UIMessageBox.OnBtnClick)ToLua.CheckDelegate<UIMessageBox.OnBtnClick>(L, 5);
                // The trailing number is checked and cast to int, dropping any fractional part.
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
                obj.Init(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else
            {
                // Reached for zero arguments or more than six.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UIMessageBox.Init");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SureButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Reading the field throws if slot 1 held nil, which sends control to the catch with o
            // still null.
            UnityEngine.UI.Button ret = obj.SureButton;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SureButton on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CancelButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Returns the cancel Button component stored on the box, pushed as a Unity object.
            UnityEngine.UI.Button ret = obj.CancelButton;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CancelButton on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Context(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Context holds a UI Text component; the component is pushed, not its string.
            UnityEngine.UI.Text ret = obj.Context;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Context on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Title(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Like Context, this pushes the Text component, so Lua reads its text through the
            // component.
            UnityEngine.UI.Text ret = obj.Title;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Toggle_NotShow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Pushes the Toggle component held in Toggle_NotShow.
            UnityEngine.UI.Toggle ret = obj.Toggle_NotShow;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Toggle_NotShow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ImageSure(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Pushes the Image component held in ImageSure.
            UnityEngine.UI.Image ret = obj.ImageSure;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImageSure on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ImageCancel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Pushes the Image component held in ImageCancel.
            UnityEngine.UI.Image ret = obj.ImageCancel;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImageCancel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ImageList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // The whole Sprite array is pushed as one value.
            UnityEngine.Sprite[] ret = obj.ImageList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImageList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SureButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // CheckObject raises an error unless slot 2 holds a Button, so a wrong component type
            // never reaches the field.
            UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            obj.SureButton = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SureButton on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CancelButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Slot 2 must be a Button; the assignment replaces the box's cancel button reference.
            UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            obj.CancelButton = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CancelButton on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Context(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Slot 2 must be a Text component, not a Lua string; to change the shown text, set it
            // on the component instead.
            UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
            obj.Context = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Context on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Title(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Slot 2 must be a Text component, which replaces the one held in Title.
            UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
            obj.Title = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Toggle_NotShow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Slot 2 must be a Toggle component.
            UnityEngine.UI.Toggle arg0 = (UnityEngine.UI.Toggle)ToLua.CheckObject<UnityEngine.UI.Toggle>(L, 2);
            obj.Toggle_NotShow = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Toggle_NotShow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ImageSure(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Slot 2 must be an Image component.
            UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
            obj.ImageSure = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImageSure on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ImageCancel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // Slot 2 must be an Image component.
            UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
            obj.ImageCancel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImageCancel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ImageList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMessageBox obj = (UIMessageBox)o;
            // CheckObjectArray converts slot 2 into a Sprite array and raises an error if it
            // cannot.
            UnityEngine.Sprite[] arg0 = ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
            obj.ImageList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImageList on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UIMessageBox_OnBtnClick(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                // With one argument, only the function is wrapped.
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate obj = DelegateTraits<UIMessageBox.OnBtnClick>.Create(func);
                ToLua.Push(L, obj);
            }
            else
            {
                // Every count other than 1 takes this path. With zero arguments, CheckLuaFunction
                // raises an error, and arguments beyond the second are ignored.
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                // The second argument must be a table; CheckLuaTable raises an error otherwise.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UIMessageBox.OnBtnClick>.Create(func, self);
                ToLua.Push(L, obj);
            }

            // Exactly one value, the new delegate, is returned in either branch.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
