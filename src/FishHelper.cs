/*
 * Static entry point that forwards game calls to one manager, chosen by Init from the game type
 * and kept in baseMgr. Init must run before any method that reads baseMgr. For the editor and
 * local managers, EntryFish must also run before methods that need the client or robots, since
 * those managers collect them on entering. The coordinate methods pass straight to the
 * TinyTransform singleton, and the CallLuaFunction overloads look up a Lua function by module and
 * name and call it with their arguments.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using LuaInterface;
public class FishHelper
{
    private static FishEditorMgr editMgr;
    private static FishOnlineMgr onlineMgr;
    private static BaseMgr baseMgr;
    private static int gameType;

    public FishHelper()
    {

    }
    
    /// <summary>
    /// Creates the manager for type, stores it in both its typed field and baseMgr, then runs its
    /// Init; an unknown type leaves baseMgr as it was.
    /// </summary>
    public static void Init(int type = (int)GameType.Online)
    {
        gameType = type;
        switch (gameType)
        {
            case (int)GameType.Online: onlineMgr = new FishOnlineMgr(); baseMgr = onlineMgr; onlineMgr.Init(); break;
            case (int)GameType.Local: localMgr = new FishSingleMgr(); baseMgr = localMgr; localMgr.Init(); break;
            case (int)GameType.Editor: editMgr = new FishEditorMgr(); baseMgr = editMgr; editMgr.Init(); break;
            default: break;
        }
    }
    /// <summary>
    /// Focus is passed on only when gaining focus and only to an online manager.
    /// </summary>
    public static void SetFocus(bool focus)
    {
        if (focus && onlineMgr != null)
        {
            onlineMgr.SetFocus();
        }

    }
    /// <summary>
    /// Only the online manager has exit work here; type also overwrites gameType.
    /// </summary>
    public static void Exit(int type = (int)GameType.Online)
    {
        gameType = type;
        switch (gameType)
        {
            case (int)GameType.Online: if (onlineMgr != null) { onlineMgr.Exit(); } break;
            case (int)GameType.Local: break;
            case (int)GameType.Editor: break;
            default: break;
        }
    }

    public static GameObject GetCurScene()
    {
        return baseMgr.CurScene();
    }

    public static void EntryFish()
    {
        baseMgr.EnterGame();
    }
    #region 炮塔控制相关
    /// <summary>
    /// pos is flipped by ReverY3D before firing, and every robot whose seat matches chair fires.
    /// </summary>
    public static void OnFire(int chair, Vector3 pos, int lockFish = -1,int type = 0,int zuanTouID = -1)
    {
        pos = TinyTransform.Instance.ReverY3D(pos);
        foreach (Robot robot in baseMgr.GetRobots())
        {
            if ((int)robot.seatId == chair)
            {
                robot.Fire(pos, lockFish,type, zuanTouID);
            }
        }
    }
    /// <summary>
    /// Creates a robot for chair only when no existing robot sits in that seat.
    /// </summary>
    public static void OnSetRobot(int chair)
    {
        bool set = false;
        foreach (Robot robot in baseMgr.GetRobots())
        {
            if ((int)robot.seatId == chair)
            {
                set = true;
            }
        }
        if (!set)
            baseMgr.CreateNewRobot(chair);
    }
    #endregion
    public static int GetNowFrame()
    {
        return baseMgr.CurClient().GetNowFrame();
    }

    /// <summary>
    /// The gun position is read from the client config indexed directly by chair.
    /// </summary>
    public static Vector3 GetGunPos(int chair)
    {
        return baseMgr.CurClient().config.GunPos[chair];
    }

    /// <summary>
    /// Returns null rather than an empty array when no fish lies under the point.
    /// </summary>
    public static int[] GetFishByScreenPoint(Vector2 pos)
    {
        List<int> fisheslist = baseMgr.CurClient().GetFishByScreenPoint(pos);
        if (fisheslist.Count < 1)
        {
            return null;
        }
        int[] fishes = new int[fisheslist.Count];
        for (int i = 0; i < fisheslist.Count; i++)
        {
            fishes[i] = fisheslist[i];
        }
        return fishes;
    }

    public static ByteBuffer LoadByteFile(string PathURL, string File)
    {
        return new ByteBuffer(Singletion<ResourceMgr>.Instance.LoadByteFile(PathURL, File));
    }

    public static void TriggerEvent(uint ID)
    {
        baseMgr.EventDispatch(ID);
    }
    public static void SetRever(int value)
    {
        TinyTransform.Instance.SetRever((uint)value);
    }
    public static Vector3 ReversePos(Vector3 pos)
    {
        return TinyTransform.Instance.ReverY3D(pos);
    }
    public static Vector2 ReversePos(Vector2 pos)
    {
        return TinyTransform.Instance.ReverY2D(pos);
    }
    public static Vector2 GetLogicToUIPosition(Vector3 pos)
    {
        return TinyTransform.Instance.GetLogicToUIPosition(pos);
    }

    public static Vector3 GetLogicToScreenPosition(Vector3 pos)
    {
        return TinyTransform.Instance.GetLogicToScreenPosition(pos);
    }

    public static Vector2 GetSceneToScreenPositionZqual0(Vector3 pos)
    {
        return TinyTransform.Instance.GetSceneToScreenPositionZqual0(pos);
    }

    public static Vector3 GetScreenToScenePositionZequal0(Vector3 pos)
    {
        return TinyTransform.Instance.GetScreenToScenePositionZequal0(pos);
    }
    public static Vector3 GetLogicToScenePositionZequal0(float x, float y, float z)
    {
        Vector3 pos = new Vector3(x, y, z);
        return TinyTransform.Instance.GetLogicToScenePositionZequal0(pos);
    }

    public static Vector3 GetLogicToScenePosition(Vector3 pos)
    {
        return TinyTransform.Instance.GetLogicToScenePosition(pos);
    }

    public static Vector3 GetScreenToLogicPosition(Vector3 pos)
    {
        return TinyTransform.Instance.GetScreenToLogicPosition(pos);
    }

    public static Vector3 GetSceneToLogicPosition(Vector3 pos)
    {
        return TinyTransform.Instance.GetSceneToLogicPosition(pos);
    }

    public static Vector3 GetSceneToUIPosition(float x,float y,float z)
    {
        return TinyTransform.Instance.GetSceneToUIPosition(new Vector3(x,y,z));
    }

    /// <summary>
    /// Does nothing if no manager was ever set; otherwise it calls the Lua OnApplicationQuit before
    /// destroying the scene object.
    /// </summary>
    [NoToLuaAttribute]
    public static void OnApplicationQuit()
    {
        if (baseMgr == null)
        {
            return;
        }
        CallLuaFunction("OnApplicationQuit");
        GameObject.DestroyImmediate(baseMgr.CurScene());
    }

    [NoToLuaAttribute]
    public static string GetLuaName()
    {
        return baseMgr.GetLuaName();
    }

    /// <summary>
    /// An empty module means the current manager's Lua module. This overload logs a warning when
    /// the function is missing, while the overloads with arguments skip it silently.
    /// </summary>
    [NoToLuaAttribute]
    public static void CallLuaFunction(string funcName, string module = "")
    {
        if (module == string.Empty)
        {
            module = GetLuaName();
        }
        LuaInterface.LuaFunction func = LuaUtil.GetLuaFunction(module, funcName);
        if (func != null)
            func.Call();
        else
        {
            Debug.LogWarning(" CallLuaFunction module = " + module + "funcName = " + funcName);
        }
    }

    [NoToLuaAttribute]
    public static void CallLuaFunction<T>(string funcName, T arg, string module = "")
    {
        if (module == string.Empty)
        {
            module = GetLuaName();
        }
        LuaInterface.LuaFunction func = LuaUtil.GetLuaFunction(module, funcName);
        if (func != null)
            func.Call(arg);
    }

    [NoToLuaAttribute]
    public static void CallLuaFunction<T1, T2>(string funcName, T1 t1, T2 t2, string module = "")
    {
        if (module == string.Empty)
        {
            module = GetLuaName();
        }
        LuaInterface.LuaFunction func = LuaUtil.GetLuaFunction(module, funcName);
        if (func != null)
            func.Call(t1, t2);
    }

    [NoToLuaAttribute]
    public static void CallLuaFunction<T1, T2, T3>(string funcName, T1 t1, T2 t2, T3 t3, string module = "")
    {
        if (module == string.Empty)
        {
            module = GetLuaName();
        }
        LuaInterface.LuaFunction func = LuaUtil.GetLuaFunction(module, funcName);
        if (func != null)
            func.Call(t1, t2, t3);
    }

    [NoToLuaAttribute]
    public static void CallLuaFunction<T1, T2, T3, T4>(string funcName, T1 t1, T2 t2, T3 t3, T4 t4, string module = "")
    {
        if (module == string.Empty)
        {
            module = GetLuaName();
        }
        LuaInterface.LuaFunction func = LuaUtil.GetLuaFunction(module, funcName);
        if (func != null)
            func.Call(t1, t2, t3, t4);
    }

    [NoToLuaAttribute]
    public static void CallLuaFunction<T1, T2, T3, T4, T5>(string funcName, T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, string module = "")
    {
        if (module == string.Empty)
        {
            module = GetLuaName();
        }
        LuaInterface.LuaFunction func = LuaUtil.GetLuaFunction(module, funcName);
        if (func != null)
            func.Call(t1, t2, t3, t4, t5);
    }
    /// <summary>
    /// Manager for the local game type, set by Init.
    /// </summary>
    static FishSingleMgr localMgr = null;
}
