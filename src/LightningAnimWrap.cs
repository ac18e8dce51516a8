/*
 * Exposes a LightningAnim component to Lua. Register builds a Lua class table whose base is
 * MonoBehaviour, then binds a method, two metamethods and seven fields to the static callbacks
 * below. Each callback reads its arguments from the Lua stack at L, calls or touches the C#
 * object, pushes any result and returns how many values it pushed. Every callback wraps its body
 * in try/catch and hands failures to toluaL_exception. Register has to run before Lua code can use
 * any of these names.
 */
using System;
using LuaInterface;

public class LightningAnimWrap
{
    public static void Register(LuaState L)
    {
        // The calls between BeginClass and EndClass fill this class table, so they must stay in
        // that order. The second type names the base binding for this class.
        L.BeginClass(typeof(LightningAnim), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("SetPosition", SetPosition);
        // Registering __eq makes Lua's == on two wrapped objects run op_Equality instead of
        // comparing the userdata directly.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar pairs a getter with a setter. Reading the field from Lua calls get_*, and
        // assigning to it calls set_*.
        L.RegVar("pxRatio", get_pxRatio, set_pxRatio);
        L.RegVar("vCount", get_vCount, set_vCount);
        L.RegVar("vAnimSpeed", get_vAnimSpeed, set_vAnimSpeed);
        L.RegVar("render", get_render, set_render);
        L.RegVar("render_1", get_render_1, set_render_1);
        L.RegVar("mLightBallFrom", get_mLightBallFrom, set_mLightBallFrom);
        L.RegVar("mLightBallTo", get_mLightBallTo, set_mLightBallTo);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPosition(IntPtr L)
    {
        try
        {
            // The count includes the receiver at index 1, so the overload is picked by count
            // alone. A count of 3 means the object plus two Transforms, and 7 means the object
            // plus six numbers.
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                LightningAnim obj = (LightningAnim)ToLua.CheckObject<LightningAnim>(L, 1);
                // CheckObject checks the type of the argument at each index before the call.
                UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
                UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
                obj.SetPosition(arg0, arg1);
                return 0;
            }
            else if (count == 7)
            {
                LightningAnim obj = (LightningAnim)ToLua.CheckObject<LightningAnim>(L, 1);
                // luaL_checknumber returns a double, and the cast narrows it to float.
                float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
                float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
                obj.SetPosition(arg0, arg1, arg2, arg3, arg4, arg5);
                return 0;
            }
            // Any other count, for example 5 arguments, ends here and raises a Lua error that
            // names the method.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: LightningAnim.SetPosition");
        }
        catch(Exception e)
        {
            // Turns the CLR exception into a Lua error instead of letting it propagate out of the
            // callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            // Lua passes both operands of __eq, so exactly two arguments are required.
            ToLua.CheckArgsCount(L, 2);
            // Both operands are cast to UnityEngine.Object, so Unity's overloaded == decides the
            // result. Under that operator a destroyed object compares equal to null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            // Returns 1 because one boolean was pushed.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pxRatio(IntPtr L)
    {
        // Declared before the try so the catch can pass whatever ToObject returned to
        // toluaL_exception, along with a message naming the field.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // A null receiver passes the cast and then throws on the field read. An object of
            // another type throws InvalidCastException. Both cases land in the catch.
            LightningAnim obj = (LightningAnim)o;
            float ret = obj.pxRatio;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pxRatio on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_vCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            int ret = obj.vCount;
            // vCount is an int, so it is pushed as an integer rather than as a number.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index vCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_vAnimSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            float ret = obj.vAnimSpeed;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index vAnimSpeed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_render(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            UnityEngine.MeshRenderer ret = obj.render;
            // ToLua.Push hands the MeshRenderer reference to Lua as a wrapped object.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index render on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_render_1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // render_1 is a second MeshRenderer field and is read the same way as render.
            UnityEngine.MeshRenderer ret = obj.render_1;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index render_1 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mLightBallFrom(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            UnityEngine.Transform ret = obj.mLightBallFrom;
            // The Transform is pushed as a wrapped object, the same way as the renderers.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLightBallFrom on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mLightBallTo(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // Reads the paired mLightBallTo field exactly as get_mLightBallFrom reads its field.
            UnityEngine.Transform ret = obj.mLightBallTo;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLightBallTo on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pxRatio(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // The new value sits at stack index 2, after the receiver at index 1.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.pxRatio = arg0;
            // Setters push nothing, so they return 0.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pxRatio on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_vCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // The double from Lua is cast to int, which truncates toward zero: 3.7 becomes 3 and
            // -2.5 becomes -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.vCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index vCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_vAnimSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // As in set_pxRatio, the double is narrowed to float before it is stored.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.vAnimSpeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index vAnimSpeed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_render(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // CheckObject requires a MeshRenderer-typed argument at index 2 before the field is
            // assigned.
            UnityEngine.MeshRenderer arg0 = (UnityEngine.MeshRenderer)ToLua.CheckObject<UnityEngine.MeshRenderer>(L, 2);
            obj.render = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index render on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_render_1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // Same check as set_render, applied to the second renderer field.
            UnityEngine.MeshRenderer arg0 = (UnityEngine.MeshRenderer)ToLua.CheckObject<UnityEngine.MeshRenderer>(L, 2);
            obj.render_1 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index render_1 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mLightBallFrom(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // The new Transform is checked for type before it replaces mLightBallFrom.
            UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            obj.mLightBallFrom = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLightBallFrom on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mLightBallTo(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LightningAnim obj = (LightningAnim)o;
            // Checked in the same way as in set_mLightBallFrom before it replaces mLightBallTo.
            UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            obj.mLightBallTo = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLightBallTo on a nil value");
        }
    }
}
