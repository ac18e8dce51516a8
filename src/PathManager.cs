/*
 * Sets up the UI root and starts the Lua side of the scene. Awake finds the Canvas, its Main child
 * and one layer parent for each UI type. Start starts the Lua VM through LuaManager, runs
 * PathMain.lua and its PathMain function, applies screen adaptation and opens the first panel.
 * CreateUIByPath instantiates a UI prefab under the layer its UIMonoBehaviour names, gives it a
 * new id from GetNextGUID and records it in m_UIOpening. GetUIByPath searches that dictionary so a
 * view can be reused by path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;

public class PathManager : MonoBehaviour
{
    public Camera UICamera;
    public RectTransform CanvasTrans;
    public Canvas Canvas;
    public RectTransform UIMain;
   
    private long m_nextGUID;
    private bool m_setScreenRatio;

    //每种界面类型的缓存父节点
    private Dictionary<UIType, Transform> m_UIParentCache = new Dictionary<UIType, Transform>();
    //打开的界面
    private Dictionary<long, UIMonoBehaviour> m_UIOpening = new Dictionary<long, UIMonoBehaviour>();

    void Awake()
    {  
        //查找组件
        var canvas = GameObject.Find("Canvas");
        // The problem is only logged; with no Canvas, the next line still throws.
        if (canvas == null)
            Debug.LogError("UIRoot not found");
        CanvasTrans = canvas.transform as RectTransform;
        Canvas = CanvasTrans.GetComponent<Canvas>();
        UICamera = Camera.main;
        UIMain = CanvasTrans.Find("Main") as RectTransform;

        // 为视图设置缓存数据
        for (int n = 0; n < 5; ++n)
        {
            // Only the first five UIType values get a parent. Find returns null for a layer with
            // no matching child, and that null is cached.
            UIType type = (UIType)n;
            Transform parent = UIMain.Find(type.ToString());
            m_UIParentCache[type] = parent;
        }
    }

    void Start()
    {
        // The VM must be started first, because DoFile relies on the search paths that InitStart
        // sets.
        MonoSingletion<LuaManager>.Instance.InitStart();
        StartLuaMain();
    }

    void StartLuaMain()
    {
        LuaState lua = MonoSingletion<LuaManager>.Instance.GetLuaState();
        lua.DoFile("PathMain.lua");
        LuaFunction main = lua.GetFunction("PathMain", true);
        main.Call();
        // Dispose releases the Lua reference held by the LuaFunction once its single call is done.
        main.Dispose();
        SetScreenRatio();        
        CreateUIByPath("DefaultRes/UIPathPanel");
    }

    /// <summary>
    /// 设置屏幕适配
    /// </summary>
    /// <param name="reset"></param>
    public void SetScreenRatio(bool reset=false)
    {
        // Runs once per instance unless reset is passed.
        if (reset || !m_setScreenRatio)
        {
            m_setScreenRatio = true;
            ScreenRatioInfo.Set();
            // CanvasScaler uses 0 to scale by width and 1 to scale by height.
            Canvas.transform.GetComponent<CanvasScaler>().matchWidthOrHeight = ScreenRatioInfo.CanvasMatchWidth? 0 : 1;
            if (!ScreenRatioInfo.CanvasMatchWidth)
            {
                Vector2 offsetMin, offsetMax;
                ScreenRatioInfo.GetRectOffset(ScreenRatioInfo.ScreenPxOffset, out offsetMin, out offsetMax);
                UIMain.offsetMin = offsetMin;
                UIMain.offsetMax = offsetMax;
            }
        }
    }

    public long GetNextGUID()
    {
        m_nextGUID += 1; 
        // Wraps to 0 instead of returning long.MaxValue, so ids run 1, 2, … long.MaxValue - 1,
        // then 0, 1, and so on.
        if (m_nextGUID == long.MaxValue)
        {
            m_nextGUID = 0;
        }
        return m_nextGUID;
    }

    /// <summary>
    /// 通过路径创建UI
    /// </summary>
    /// <param name="uiPath">view路径</param>
    /// <param name="onlyOne">只允许存在一个</param>
    /// <returns></returns>
    public UIMonoBehaviour CreateUIByPath(string uiPath, bool onlyOne = true)
    {
        GameObject uiObject = null;
        if (onlyOne)
        {
            // Reuse matches the exact path string. A match is reactivated if hidden and returned
            // without being reparented or given a new id.
            UIMonoBehaviour view = GetUIByPath(uiPath);
            if (view!=null)
            {
                uiObject = view.gameObject;
                if (!uiObject.activeSelf)
                {
                    uiObject.SetActive(true);
                }
                return view;
            }
        }
        
        //创建新的对象
        string key = uiPath.Substring(uiPath.LastIndexOf("/") + 1);
        GameObject uiPrefab = ResourceMgr.Instance.LoadAsset<GameObject>(uiPath, key);
        uiObject = UnityEngine.Object.Instantiate(uiPrefab) as GameObject;
       
        UIMonoBehaviour ui = uiObject.GetComponent<UIMonoBehaviour>();
        if (ui == null)
        {
            // Prefabs without the component get one, so every opened view can be tracked.
            ui = uiObject.AddComponent<UIMonoBehaviour>();
        }
        UIType type = ui.UIType;
        RectTransform rect = uiObject.GetComponent<RectTransform>();
        // Throws KeyNotFoundException if the view's UIType is not one of the five cached in Awake.
        this.SetUIParent(rect, m_UIParentCache[type]);
        ui.GUID = GetNextGUID();
        ui.UIPath = uiPath;
        m_UIOpening[ui.GUID] = ui;
        return ui;
    }

    public UIMonoBehaviour GetUIByPath(string uiPath)
    {
        // A linear scan; if several views share one path, whichever the dictionary enumerates
        // first is returned.
        foreach (var item in m_UIOpening)
        {
            if (item.Value.UIPath == uiPath)
            {
                return item.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// 实例化一个UI对象
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="parent"></param>
    /// <param name="matchParent"></param>
    /// <returns></returns>
    public GameObject InstantiateUIObj(GameObject obj, Transform parent,bool matchParent=true)
    {
        var newObj = Instantiate(obj) as GameObject;
        var rectTrans = newObj.GetComponent<RectTransform>();      
        SetUIParent(rectTrans, parent, matchParent);
        return newObj;
    }

    /// <summary>
    /// 设置UIParent
    /// </summary>
    /// <param name="uiRect"></param>
    /// <param name="parent"></param>
    /// <param name="matchParent"></param>
    public void SetUIParent(RectTransform uiRect, Transform parent, bool matchParent=true)
    {
        // SetParent keeps the world position by default, which can change local scale and
        // position, so both are reset afterwards.
        uiRect.SetParent(parent);
        uiRect.localScale = Vector3.one;
        if (matchParent)
        {
            // Zero offsets put the rect's edges on its anchors, so the rect fills its parent when
            // the anchors stretch.
            uiRect.offsetMax = Vector2.zero;
            uiRect.offsetMin = Vector2.zero;
        }     
        uiRect.anchoredPosition3D = Vector3.zero;
    }
}
