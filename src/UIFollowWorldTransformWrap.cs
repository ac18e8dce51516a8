/*
 * Binds UIFollowWorldTransform to Lua with the same ToLua pattern, registering Get, Init, equality
 * and tostring under a MonoBehaviour base. Get hands Lua the component on a GameObject, which Init
 * then configures with a camera, target and offsets. Every callback checks its argument count
 * first and converts any exception into a Lua error through toluaL_exception instead of letting it
 * leave the callback. Callbacks return the count of values pushed onto the Lua stack: one for Get
 * and equality, zero for Init.
 */
using System;
using LuaInterface;

public class UIFollowWorldTransformWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UIFollowWorldTransform), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("Get", Get);
        L.RegFunction("Init", Init);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // A value that is not a GameObject makes CheckObject raise an error, which the catch
            // block passes on to Lua.
            UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UIFollowWorldTransform result = UIFollowWorldTransform.Get(go);
            // The cast to UnityEngine.Object selects the push overload for Unity objects, giving
            // Lua a reference to the component.
            ToLua.Push(L, (UnityEngine.Object)result);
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
            // Five values are needed: the component, then uiCamera, worldTarget, gameOffset and
            // uiOffset in the order of the C# Init.
            ToLua.CheckArgsCount(L, 5);
            UIFollowWorldTransform obj = (UIFollowWorldTransform)ToLua.CheckObject<UIFollowWorldTransform>(L, 1);
            UnityEngine.Camera uiCamera = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
            UnityEngine.Transform worldTarget = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            UnityEngine.Vector3 gameOffset = ToLua.ToVector3(L, 4);
            UnityEngine.Vector2 uiOffset = ToLua.ToVector2(L, 5);
            obj.Init(uiCamera, worldTarget, gameOffset, uiOffset);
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
            // Unity's overloaded == is used, so a destroyed component compares equal to null.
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
