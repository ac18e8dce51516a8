/*
 * A singleton that creates, tracks and destroys UI panels under the scene's "Canvas" object. The
 * constructor caches one parent transform per UI layer found under "Main". CreateUIByPath loads a
 * prefab through ResourceMgr, places it under its layer's parent, gives it a new GUID and its
 * path, records it in the open-UI table and notifies GameMgr. Lookups search that table by GUID or
 * path, and Close and CloseAll notify GameMgr before destroying panels.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WindowMgr : Singletion<WindowMgr>
{
    public Camera UICamera;
    public RectTransform CanvasTrans;
    public Canvas Canvas;
    public RectTransform UIMain;
    //缓存每种类型UI的父节点
    private Dictionary<UIType, Transform> m_UIParentCache = new Dictionary<UIType, Transform>();
    //当前打开的UI
    //GUID_UI
    private Dictionary<long, UIMonoBehaviour> m_UIOpening = new Dictionary<long, UIMonoBehaviour>();
    //UIGUID
    private List<long> m_UIClosed = new List<long>();
    //下一个GUID
    private long m_nextGUID = 0;

    /// <summary>
    /// Makes SetScreenRatio apply only once unless it is called with reset set to true.
    /// </summary>
    private bool m_setScreenRatio = false;

    public WindowMgr()
    {
        GameObject canvasObj = GameObject.Find("Canvas");
        if (canvasObj == null)
        {
            Debug.LogError("UIRoot not found");
        }
		CanvasTrans = canvasObj.transform as RectTransform;
        Canvas = CanvasTrans.GetComponent<Canvas>();

		UICamera = Camera.main;

		UIMain = CanvasTrans.Find("Main") as RectTransform;
        // Casts 0 to 4 to UIType and looks each name up as a child of Main; Transform.Find returns
        // null when a child is missing, and that null is what gets cached.
        for (int i = 0; i < 5; i++)
        {
            UIType type = (UIType)i;
            Transform typeTrans = UIMain.Find(type.ToString());
            m_UIParentCache[type] = typeTrans;
        }
    }

    public void SetScreenRatio(bool reset = false)
    {
        if (reset || !m_setScreenRatio)
        {
            m_setScreenRatio = true;
            ScreenRatioInfo.Set();
            // A CanvasScaler value of 0 scales by width and 1 by height; when scaling by height,
            // Main is also inset by ScreenPxOffset through GetRectOffset.
            Canvas.transform.GetComponent<CanvasScaler>().matchWidthOrHeight = ScreenRatioInfo.CanvasMatchWidth ? 0 : 1;
            if (!ScreenRatioInfo.CanvasMatchWidth)
            {
                Vector2 minP, maxP;
                ScreenRatioInfo.GetRectOffset(ScreenRatioInfo.ScreenPxOffset, out minP, out maxP);
                UIMain.offsetMin = minP;
                UIMain.offsetMax = maxP;
            }

        }
    }

    public long GetNextGUID()
    {
        // Pre-increment makes the first GUID 1; when the counter goes from long.MaxValue - 1 to
        // long.MaxValue it is set back to 0, so 0 is returned that time.
        if (++m_nextGUID == long.MaxValue)
        {
            m_nextGUID = 0;
        }
        return m_nextGUID;
    }

    public UIMonoBehaviour CreateUIByName(string uiName, bool onlyOne = true)
    {
        return CreateUIByPath("UI/" + uiName, onlyOne);
    }

    /// <summary>
    /// 创建一个ui的实例
    /// </summary>
    /// <param name="uiPath"></param>
    /// <param name="onlyOne">如果为true，若同名界面已经被创建，则直接返回已创建的实例</param>
    /// <returns></returns>
    public UIMonoBehaviour CreateUIByPath(string uiPath, bool onlyOne = true)
    {
        GameObject uiObj = null;

        if (onlyOne)//如果只有一个，检查是否已经存在
        {
            // With onlyOne, an already tracked panel with the same path is reshown if inactive and
            // returned without loading anything.
            UIMonoBehaviour oldUI = GetUIByPath(uiPath);
            if (oldUI != null)
            {
                uiObj = oldUI.gameObject;
                if (!uiObj.activeSelf)
                {
                    uiObj.SetActive(true);
                }
                return oldUI;
            }
        }

        // The last path segment is used as the asset name, so "UI/Shop/ShopPanel" gives
        // "ShopPanel", which is passed along with the full path.
        string[] splits = uiPath.Split('/');
        string uiName = splits[splits.Length - 1].ToString();

        GameObject uiResPrefab = ResourceMgr.Instance.LoadAsset<GameObject>(uiPath, uiName);
        uiObj = GameObject.Instantiate(uiResPrefab) as GameObject;

        UIMonoBehaviour uiBehaviour = uiObj.GetComponent<UIMonoBehaviour>();
        // A prefab without a UIMonoBehaviour gets a new one, and that component's UIType picks the
        // parent layer.
        if (uiBehaviour == null)
        {
            uiBehaviour = uiObj.AddComponent<UIMonoBehaviour>();
        }

        UIType uiType = uiBehaviour.UIType;

        RectTransform uiRect = uiObj.GetComponent<RectTransform>();
        // The dictionary indexer throws KeyNotFoundException if uiType is not one of the five
        // cached values.
        SetUIParent(uiRect, m_UIParentCache[uiType]);

        uiBehaviour.GUID = GetNextGUID();
        uiBehaviour.UIPath = uiPath;
        // The panel is already in the open table when GameMgr.OnUIOpen runs, so GetUIByGUID and
        // GetUIByPath can find it from there.
        m_UIOpening[uiBehaviour.GUID] = uiBehaviour;

        GameMgr.Instance.OnUIOpen(uiBehaviour);

        return uiBehaviour;
    }

    public UIMonoBehaviour GetUIByGUID(long uiGUID)
    {
        if (m_UIOpening.ContainsKey(uiGUID))
        {
            return m_UIOpening[uiGUID];
        }
        return null;
    }

    public UIMonoBehaviour GetUIByName(string uiName)
    {
        return GetUIByPath("UI/" + uiName);
    }

    public UIMonoBehaviour GetUIByPath(string uiPath)
    {
        // A linear scan; when onlyOne was false and several panels share a path, whichever comes
        // first in dictionary order is returned.
        foreach (var pair in m_UIOpening)
        {
            if (pair.Value.UIPath == uiPath)
            {
                return pair.Value;
            }
        }
        return null;
    }

    //关闭一个UI
    public void Close(long uiGUID)
    {
        if (m_UIOpening.ContainsKey(uiGUID))
        {
            UIMonoBehaviour ui = m_UIOpening[uiGUID];
            if (ui != null)
            {
                GameMgr.Instance.OnUIClose(ui);
                GameObject.Destroy(ui.gameObject);
            }
        }
        // Runs even when the key is absent or its value is null; Dictionary.Remove on a missing
        // key just returns false.
        m_UIOpening.Remove(uiGUID);
    }


    //关闭所有UI
    public void CloseAll(bool includeWarning = false)
    {
        foreach (var pair in m_UIOpening)
        {
            UIMonoBehaviour ui = pair.Value;
            // Types ordered above Warning are never closed here; Warning panels are closed only
            // when includeWarning is true.
            if (ui != null && ui.UIType <= UIType.Warning)
            {
                //stackUIType为普通或更上层的关掉，除非强制关闭弹窗等其他界面
                if (includeWarning || ui.UIType < UIType.Warning)
                {
                    GameMgr.Instance.OnUIClose(ui);
                    GameObject.Destroy(ui.gameObject);
                    m_UIClosed.Add(ui.GUID);
                    continue;
                }
            }
        }
        //不应该在遍历的时候移除东西
        foreach (var guid in m_UIClosed)
        {
            m_UIOpening.Remove(guid);
        }
        m_UIClosed.Clear();
    }

    public GameObject InstantiateUIObj(GameObject obj, Transform parent, bool matchParent = true)
    {
        // The copy is not given a GUID or added to the open table, so Close, CloseAll and the
        // lookups never see it.
        GameObject uiObj = GameObject.Instantiate(obj) as GameObject;
        RectTransform uiRect = uiObj.GetComponent<RectTransform>();
        SetUIParent(uiRect, parent, matchParent);
        return uiObj;
    }

    public void SetUIParent(RectTransform uiRect,Transform parent,bool matchParent = true)
    {
        uiRect.SetParent(parent);
        // SetParent keeps the world transform by default, which can change the local scale, so
        // scale is reset to one; zero offsets make the rect fill its anchor area.
        uiRect.localScale = Vector3.one;
        if (matchParent)
        {
            uiRect.offsetMax = Vector2.zero;
            uiRect.offsetMin = Vector2.zero;
        }
        uiRect.anchoredPosition3D = Vector3.zero;
    }
}
