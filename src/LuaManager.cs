/*
 * Owns the ToLua LuaState. Awake builds the state, loads the native libraries and registers the C#
 * bindings, but it does not start the state. InitStart must run afterwards to set the search
 * paths, start the VM and attach a LuaLooper component bound to it; PathManager.Start makes that
 * call. The other methods pass calls straight through to the state. Close and CloseInEdit tear the
 * state down, after which most methods throw until NewLuaState runs again.
 */
using LuaInterface;
using UnityEngine;

/// <summary>
/// 初始化LUAVM
/// </summary>
public class LuaManager : MonoSingletion<LuaManager> {
    private LuaState lua = null;                //Lua虚拟机    
    private LuaLoader loader = null;        
    private LuaLooper loop = null;

    void Awake() {
        NewLuaState();        
    }

    public void NewLuaState ()
    {         
        loader = new LuaLoader();
        lua = new LuaState();
        this.OpenLibs();
        // Clears whatever library loading left on the stack, including the _LOADED table that
        // OpenCJson leaves pushed.
        lua.LuaSetTop(0);
     
        // Bindings and delegate factories are registered here, before InitStart starts the state.
        LuaBinder.Bind(lua);
        DelegateFactory.Init();
        LuaCoroutine.Register(lua, this);
    }

    public void InitStart() {        
        InitLuaPath();        
        this.lua.Start(); //启动LUAVM
        this.StartLooper();           
    }

    void StartLooper() {
        loop = gameObject.AddComponent<LuaLooper>();
        loop.luaState = lua;
    }

    protected void OpenCJson() {
        // Pushes the registry's _LOADED table, which require consults, so the two cjson modules
        // can be stored there under their names.
        lua.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
        lua.OpenLibs(LuaDLL.luaopen_cjson);
        // Index -2 is _LOADED, one below the value the open call left on top; the set pops that
        // value and leaves _LOADED on top for the second set.
        lua.LuaSetField(-2, "cjson");

        lua.OpenLibs(LuaDLL.luaopen_cjson_safe);
        lua.LuaSetField(-2, "cjson.safe");
    }

    /// <summary>
    /// 初始化加载第三方库
    /// </summary>
    void OpenLibs()
    {
        lua.OpenLibs(LuaDLL.luaopen_pb);
        lua.OpenLibs(LuaDLL.luaopen_sproto_core);
        lua.OpenLibs(LuaDLL.luaopen_protobuf_c);
        lua.OpenLibs(LuaDLL.luaopen_lpeg);
        lua.OpenLibs(LuaDLL.luaopen_bit);
        lua.OpenLibs(LuaDLL.luaopen_socket_core);

        this.OpenCJson(); 
    }

    /// <summary>
    /// 初始化Lua代码加载路径
    /// </summary>
    void InitLuaPath()
    {        
        if (AppConst.DebugMode)
        {
            string rootPath = AppConst.FrameworkRoot;
            // In debug mode, Lua sources are read straight from the framework folders.
            lua.AddSearchPath(rootPath + "/Lua");
            lua.AddSearchPath(rootPath + "/ToLua/Lua");
        }
        else
        {
            // No separator is added here, so ResourceMgr.DataPath must already end with one.
            lua.AddSearchPath(ResourceMgr.DataPath+ "lua");
        }
    }

    public LuaState GetLuaState()
    {
        return lua;
    }

    /// <summary>
    /// 执行Lua脚本
    /// </summary>
    /// <param name="filename"></param>
    public void DoFile(string filename) {        
        lua.DoFile(filename);
    }

    /// <summary>
    /// 加载LUA脚本
    /// </summary>
    /// <param name="filename"></param>
    public void Require(string filename)
    {
        lua.Require(filename);
    }

    /// <summary>
    /// 调用LUA脚本里指定方法--物件形式
    /// </summary>
    public object[] CallFunction(string funcName, params object[] args)
    {        
        LuaFunction func = lua.GetFunction(funcName);
        if (func != null)
        {
            // When no global function of that name exists, the method returns null instead of
            // calling anything.
            return func.LazyCall(args);
        }
        return null;
    }

    /// <summary>
    /// 调用LUA脚本里指定方法--委托形式  不重复创建物件 节约内存
    /// </summary>
    /// <param name="funcName"></param>
    /// <returns></returns>
    public LuaFunction GetLuaFunction(string funcName)
    {
        return lua.GetFunction(funcName);
    }

    /// <summary>
    /// 清理GC
    /// </summary>
    public void LuaGC() {
        lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
    }

    /// <summary>
    /// 析构LUA虚拟机
    /// </summary>
    public void Close() {        
        if (loop != null)
        {
            loop.Destroy();
            // Destroy removes the component at the end of the frame; CloseInEdit uses
            // DestroyImmediate instead, which edit-mode code requires.
            Destroy(loop);            
        }
        loop = null;
        // After this, lua is null, so every method except GetLuaState and NewLuaState throws until
        // a new state is built.
        lua.Dispose();
        lua = null;
        loader = null;
    }

    /// <summary>
    /// 编辑器析构LUA虚拟机
    /// </summary>
    public void CloseInEdit() {
        if (loop != null)
        {
            loop.Destroy();
            DestroyImmediate(loop);
        }
        loop = null;
        lua.Dispose();
        lua = null;
        loader = null;
    }
}
