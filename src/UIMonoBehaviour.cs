/*
 * Connects a Unity UI object to a Lua table. Awake requires the Lua module and builds a
 * per-instance table through its New function. Each lifecycle callback then calls the Lua function
 * of the same name, with that table as the first argument. Lua can register click handlers per
 * button: each button gets one Unity listener, which calls every stored function with its optional
 * self table. OnDestroy releases the stored handlers, runs Lua OnDestroy and then disposes the
 * table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

public class UIMonoBehaviour : MonoBehaviour {
    public UIType UIType = UIType.WindowUI;

    /// <summary>
    /// A name without a slash gets a "UI/" prefix in Awake, so "Bag" is required as "UI/Bag"; a
    /// name containing any slash is used as given.
    /// </summary>
    public string LuaName;
    public Sprite[] CacheSprites;


    [HideInInspector] public LuaTable UITable;
    [HideInInspector] public long GUID;
    [HideInInspector]public string UIPath;
    [HideInInspector] public Action<string> CallOnClose;

    //存储一些动态添加的回调函数
    private Dictionary<GameObject, Dictionary<LuaFunction, LuaTable>> m_btnCalls_L;
    private Dictionary<LuaFunction, LuaTable> m_callOnClose_L;

    /// <summary>
    /// Built in Awake from CacheSprites; when two sprites share a name, the later one in the array
    /// wins.
    /// </summary>
    private Dictionary<string, Sprite> m_cacheSprites;

    protected void Awake() {
        m_cacheSprites = new Dictionary<string, Sprite>();
        if(CacheSprites != null && CacheSprites.Length > 0) {
            foreach(Sprite sprite in CacheSprites) {
                m_cacheSprites[sprite.name] = sprite;
            }
        }
        m_btnCalls_L = new Dictionary<GameObject, Dictionary<LuaFunction, LuaTable>>();
        m_callOnClose_L = new Dictionary<LuaFunction, LuaTable>();
        if(!string.IsNullOrEmpty(LuaName)) {
            if(LuaName.IndexOf('/') == -1) {
                LuaName = "UI/" + LuaName;
            }
            LuaState luaState = MonoSingletion<LuaManager>.Instance.GetLuaState();
            LuaTable luaModule = luaState.Require<LuaTable>(LuaName);
            if (luaModule == null) {
                return;
            }
            //调用UI Lua模块的New方法
            LuaFunction newFunc = luaModule["New"] as LuaFunction;
            if(newFunc != null) {
                UITable = newFunc.Invoke<LuaTable>();
            } else {
                Debug.LogWarning("UI Lua not has new() function, will use the default table");
                UITable = luaModule;
            }
            // The module is released only when New produced a separate table; when the module
            // itself serves as UITable it must stay alive.
            if(UITable != luaModule) {
                luaModule.Dispose();
            }
            if(UITable == null) {
                Debug.LogError("UI Lua must return uiTable");
            }
            //调用lua
            LuaUtil.CallLuaFunction(UITable, "Awake", UITable, this, gameObject);
        }
    }

    protected void Start() {
        if(UITable != null) {
            LuaUtil.CallLuaFunction(UITable, "Start", UITable);
        }
    }

    protected void OnEnable() {
        if(UITable != null) {
            LuaUtil.CallLuaFunction(UITable, "OnEnable", UITable);
        }
    }

    protected void OnDisable() {
        if(UITable != null) {
            LuaUtil.CallLuaFunction(UITable, "OnDisable", UITable);
        }
    }

    /// <summary>
    /// Order matters: handlers are released first, then Lua OnDestroy runs while UITable is still
    /// valid, and only after that is the table disposed.
    /// </summary>
    protected void OnDestroy() {
        ClearClickCall_L();
        if(UITable != null) {
            LuaUtil.CallLuaFunction(UITable, "OnDestroy", UITable);
        }
        if(UITable != null) {
            UITable.Dispose();
        }
    }

    /// <summary>
    /// Valid only after Awake, where the dictionary is created; an unknown name returns null.
    /// </summary>
    public Sprite GetCacheSpriteByName(string name) {
        if(m_cacheSprites.ContainsKey(name)) {
            return m_cacheSprites[name];
        }
        return null;
    }

    /// <summary>
    /// Reads the inspector array directly, so an index at or past its length returns null.
    /// </summary>
    public Sprite GetCacheSpriteByIndex(int index) {
        if(CacheSprites != null && CacheSprites.Length > index) {
            return CacheSprites[index];
        }
        return null;
    }

    /// <summary>
    /// Only the first registration for a button attaches a Unity listener. Later calls just add or
    /// replace entries, so registering the same function again replaces its self table instead of
    /// adding a second call.
    /// </summary>
    public void AddClickCall_L(GameObject btnGo, LuaFunction func, LuaTable self = null) {
        if(btnGo == null) {
            return;
        }
        Button btn = btnGo.GetComponent<Button>();
        if(btn != null) {
            if(!m_btnCalls_L.ContainsKey(btnGo)) {
                // The lambda captures btnGo, so the handler lookup happens at click time and sees
                // whatever is registered then.
                btn.onClick.AddListener(() => {
                    //调用CS内部的绑定函数
                    OnBtnClick_L(btnGo);
                });
                m_btnCalls_L[btnGo] = new Dictionary<LuaFunction, LuaTable>();
                m_btnCalls_L[btnGo][func] = self;
            } else {
                m_btnCalls_L[btnGo][func] = self;
            }
        } else {
            Debug.LogWarning("AddClick_L: GameObject has no Button Component");
        }
    }

    public void RemoveClickCall_L(GameObject btnGo, LuaFunction func) {
        if(m_btnCalls_L.ContainsKey(btnGo) && m_btnCalls_L[btnGo].ContainsKey(func)) {
            if(m_btnCalls_L[btnGo][func] !=null){
                m_btnCalls_L[btnGo][func].Dispose();
            }
            m_btnCalls_L[btnGo].Remove(func);

            // A function whose protected call is in progress (IsBegin) is handed to its Lua state
            // for delayed disposal instead of being disposed at once.
            if(func.IsBegin()) {
                func.GetLuaState().DelayDispose(func);
            } else {
                func.Dispose();
            }
        }

        if(func.IsBegin()) {
            func.GetLuaState().DelayDispose(func);
        } else {
            func.Dispose();
        }

    }

    /// <summary>
    /// Releases every Lua function and self table held for the button. The button's empty entry
    /// and its Unity listener stay, so a later AddClickCall_L adds no second listener.
    /// </summary>
    public void RemoveClickCallAll_L(GameObject btnGo) {
        if(m_btnCalls_L.ContainsKey(btnGo)) {
            foreach(KeyValuePair<LuaFunction, LuaTable> kvp in m_btnCalls_L[btnGo]) {
                if(kvp.Key != null) {
                    if(kvp.Key.IsBegin()) {
                        kvp.Key.GetLuaState().DelayDispose(kvp.Key);
                    } else {
                        kvp.Key.Dispose();
                    }
                }
                if(kvp.Value != null) {
                    kvp.Value.Dispose();
                }
            }
            m_btnCalls_L[btnGo].Clear();
        }
    }

    /// <summary>
    /// Releases every button's handlers but keeps each button's now-empty entry and listener; only
    /// the inner dictionaries change, so the outer enumeration stays valid.
    /// </summary>
    public void ClearClickCall_L() {
        foreach(KeyValuePair<GameObject, Dictionary<LuaFunction, LuaTable>> kvp in m_btnCalls_L) {
            foreach(KeyValuePair<LuaFunction, LuaTable> kvp2 in kvp.Value) {
                if(kvp2.Key != null) {
                    if(kvp2.Key.IsBegin()) {
                        kvp2.Key.GetLuaState().DelayDispose(kvp2.Key);
                    } else {
                        kvp2.Key.Dispose();
                    }
                }
                if(kvp2.Value != null) {
                    kvp2.Value.Dispose();
                }
            }
            kvp.Value.Clear();
        }
    }

    //点按钮事件处理
    private void OnBtnClick_L(GameObject btnGo) {
        //遍历所有lua函数,依次调用
        if(m_btnCalls_L.ContainsKey(btnGo)) {
            // Keys are copied because a handler may add or remove handlers while running, which
            // would break enumeration of the live dictionary. The ContainsKey check skips handlers
            // removed mid-loop, and handlers added during a click first run on the next click.
            List<LuaFunction> keys = new List<LuaFunction>(m_btnCalls_L[btnGo].Keys);

            for(int i = 0; i < keys.Count; i++) {
                LuaFunction func = keys[i];
                if(m_btnCalls_L[btnGo].ContainsKey(func)) {
                    LuaTable self = m_btnCalls_L[btnGo][func];
                    CallLuaFunction(func, self, btnGo);
                }
            }
        }
    }

    public void DoClose() {
        Singletion<WindowMgr>.Instance.Close(GUID);
    }

    /// <summary>
    /// Arguments are pushed in order: self first when present, then each param. A handler with a
    /// self table thus receives (self, btnGo), and one without receives (btnGo).
    /// </summary>
    protected void CallLuaFunction(LuaFunction func, LuaTable self, params object[] param) {
        func.BeginPCall();
        if(self != null) {
            func.Push(self);
        }
        for(int i = 0; i < param.Length; i++) {
            func.Push(param[i]);
        }
        func.PCall();
        func.EndPCall();
    }
}
