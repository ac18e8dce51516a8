/*
 * Exposes TweenMaterialColor to Lua through ToLua: Register declares the class with MonoBehaviour
 * as its base and binds Init, equality and tostring. Each callback reads its arguments from the
 * Lua stack, calls into C#, and returns the number of values it pushed. Exceptions are turned into
 * Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class TweenMaterialColorWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(TweenMaterialColor), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("Init", Init);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // Exactly six values are needed: the component, the material name, then the four
            // alphas in the same tl, tr, bl, br order as the C# Init.
            ToLua.CheckArgsCount(L, 6);
            TweenMaterialColor obj = (TweenMaterialColor)ToLua.CheckObject<TweenMaterialColor>(L, 1);
            string beginColor = ToLua.CheckString(L, 2);
            float tl = (float)LuaDLL.luaL_checknumber(L, 3);
            float tr = (float)LuaDLL.luaL_checknumber(L, 4);
            float bl = (float)LuaDLL.luaL_checknumber(L, 5);
            float br = (float)LuaDLL.luaL_checknumber(L, 6);
            obj.Init(beginColor, tl, tr, bl, br);
            // Zero results, since Init pushes nothing back to Lua.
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
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's overloaded == is used, so a destroyed object compares equal to a null one.
            bool equal = left == right;
            LuaDLL.lua_pushboolean(L, equal);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
