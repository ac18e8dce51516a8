/*
 * Each test gets a GameFolder holding a test window prefab, its Lua module and an LGameMgr.lua
 * that counts opens and closes; GameMgr is started in the constructor and the folder is removed in
 * Dispose. Windows are created by name through WindowMgr and placed under canvas layers. The
 * module's hooks are called with the instance table built by New, so the globals they write show
 * which self was passed. Tests step EngineLoop so that Unity's deferred Start and Destroy have run
 * before the checks.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// Windows and popups through WindowMgr, UIMonoBehaviour and Lua, in a GameFolder with a test
// window whose prefab names its Lua module and an LGameMgr.lua counting what it is told.
public class WindowTests : IDisposable
{
    /// <summary>
    /// Every hook writes self.name, which is "instance", to a global. Start binds Btn_OK through
    /// AddClickCall_L with self as the extra argument, so OnClickOK receives it first.
    /// </summary>
    const string Module = @"local M = {}
M.__index = M
function M.New() return setmetatable({ name = 'instance' }, M) end
function M.Awake(self, behaviour, go) awakeSelf = self.name; self.behaviour = behaviour end
function M.Start(self)
    startSelf = self.name
    self.behaviour:AddClickCall_L(self.behaviour.transform:Find('Btn_OK').gameObject, M.OnClickOK, self)
end
function M.OnClickOK(self, btn) clickSelf = self.name end
function M.OnDestroy(self) destroySelf = self.name end
return M";

    /// <summary>
    /// The counters start from nil, so one open gives 1.
    /// </summary>
    const string LGameMgr = @"local M = {}
function M.Start() end
function M.OnUIOpen(ui) opened = (opened or 0) + 1 end
function M.OnUIClose(ui) closed = (closed or 0) + 1 end
return M";

    /// <summary>
    /// A full-stretch RectTransform, a UIMonoBehaviour naming the module UITestWindow, and a child
    /// button Btn_OK.
    /// </summary>
    const string Window = @"{""components"": [{""type"": ""RectTransform"", ""anchorMin"": [0, 0], ""anchorMax"": [1, 1]},
    {""type"": ""UIMonoBehaviour"", ""LuaName"": ""UITestWindow""}],
 ""children"": [{""name"": ""Btn_OK"", ""components"": [{""type"": ""Button""}]}]}";

    readonly GameFolder m_Game = new GameFolder("data/Resources/UI/UITestWindow.prefab", Window,
        "data/Lua/Global/LGameMgr.lua", LGameMgr, "data/Lua/UI/UITestWindow.lua", Module);

    public WindowTests() { MonoSingletion<GameMgr>.Instance.StartGame(false); }

    public void Dispose() { m_Game.Dispose(); }

    static LuaState Lua { get { return MonoSingletion<LuaManager>.Instance.GetLuaState(); } }

    static void Click(GameObject go) { ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler); }

    [Fact]
    public void AWindowRunsItsLuaModuleInItsLayerAndTellsLuaWhenItCloses()
    {
        // Lands under Canvas/Main/WindowUI. One step runs Awake and Start, and OnUIOpen is called
        // once.
        UIMonoBehaviour ui = Singletion<WindowMgr>.Instance.CreateUIByName("UITestWindow");
        Assert.Same(GameObject.Find("Canvas/Main/WindowUI").transform, ui.transform.parent);
        EngineLoop.Step(0.02f);
        Assert.Equal("instance", Lua["awakeSelf"]);
        Assert.Equal("instance", Lua["startSelf"]);
        Assert.Equal(1, Convert.ToInt32(Lua["opened"]));

        GameObject ok = ui.transform.Find("Btn_OK").gameObject;
        Click(ok);
        Assert.Equal("instance", Lua["clickSelf"]);
        Lua.DoString("clicks = 0 function CountClick() clicks = clicks + 1 end");
        // Removes the module's handler, so the next click runs only CountClick and clicks becomes
        // 1.
        ui.RemoveClickCallAll_L(ok);
        ui.AddClickCall_L(ok, Lua.GetFunction("CountClick"));
        Click(ok);
        Assert.Equal(1, Convert.ToInt32(Lua["clicks"]));

        // The window is destroyed at the end of the step; OnDestroy receives the same instance and
        // OnUIClose is called once.
        ui.DoClose();
        EngineLoop.Step(0.02f);
        Assert.True(ui == null);
        Assert.Equal("instance", Lua["destroySelf"]);
        Assert.Equal(1, Convert.ToInt32(Lua["closed"]));
    }

    [Fact]
    public void CloseAllLeavesTheLayersAboveWarningOpen()
    {
        WindowMgr windows = Singletion<WindowMgr>.Instance;
        UIMonoBehaviour window = windows.CreateUIByName("UITestWindow");
        UIMessageBox box = UIMessageBox.Show("?");
        UISimpleMsg toast = UISimpleMsg.Show("!");
        // Clears queued banners before adding exactly one.
        UIWorldBannerMsg.ClearMsg();
        UIWorldBannerMsg.AddMsg("news");

        // Without an argument, CloseAll destroys the window but keeps the message box.
        // CloseAll(true) removes the box too, while the toast and the banner survive both calls.
        windows.CloseAll();
        EngineLoop.Step(0.02f);
        Assert.True(window == null);
        Assert.False(box == null);
        windows.CloseAll(true);
        EngineLoop.Step(0.02f);
        Assert.True(box == null);
        Assert.False(toast == null || windows.GetUIByName("UIWorldBannerMsg") == null);
    }

    [Fact]
    public void MessageBoxFromLuaRunsTheCallbackOfTheButtonClickedAndCloses()
    {
        // OnBtnClick wraps a Lua function as a button callback. Show takes a message, an optional
        // title and then the OK and cancel callbacks, so the second box gets the default title.
        Lua.DoString(@"
            local ok, cancel = UIMessageBox.OnBtnClick(function() clicked = 'ok' end), UIMessageBox.OnBtnClick(function() clicked = 'cancel' end)
            shop = UIMessageBox.Show('Buy?', 'Shop', ok, cancel)
            retry = UIMessageBox.Show('Retry?', ok, cancel)");
        UIMessageBox shop = (UIMessageBox)Lua["shop"], retry = (UIMessageBox)Lua["retry"];
        Assert.Same(GameObject.Find("Canvas/Main/Warning").transform, shop.transform.parent);
        Assert.Equal("Shop", shop.Title.text);
        Assert.Equal("友情提示", retry.Title.text);
        Assert.True(shop.CancelButton.gameObject.activeSelf && retry.CancelButton.gameObject.activeSelf);

        Click(shop.SureButton.gameObject);
        Assert.Equal("ok", Lua["clicked"]);
        Click(retry.CancelButton.gameObject);
        Assert.Equal("cancel", Lua["clicked"]);
        // Thirty steps of 1/60 s, half a second in all, let both boxes finish closing.
        for (int i = 0; i < 30; i++) EngineLoop.Step(1 / 60f);
        Assert.True(shop == null && retry == null);
    }

    [Fact]
    public void NetLoadingEndsWithItsPacketOrItsTimeout()
    {
        WindowMgr windows = Singletion<WindowMgr>.Instance;
        // A 5 s timeout waiting for packet 77, which closes the window when it is dispatched at 1
        // s.
        UINetLoading.StartLoading(5f, 77u);
        UIMonoBehaviour loading = windows.GetUIByName("UINetLoading");
        EngineLoop.Step(1f);
        NetPacketCenter.MessageDispatch(new PacketInfo(77, 0, new byte[0], 0));
        EngineLoop.Step(0.02f);
        Assert.True(loading == null);

        // With 1 s and no packet, the window is still open at 0.5 s. It closes after 1.1 s, and
        // the extra short step runs the deferred destroy.
        UINetLoading.StartLoading(1f, 78u);
        loading = windows.GetUIByName("UINetLoading");
        EngineLoop.Step(0.5f);
        Assert.False(loading == null);
        EngineLoop.Step(0.6f);
        EngineLoop.Step(0.02f);
        Assert.True(loading == null);
    }
}
