using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Scripts in the program's own Lua state: LuaManager binds it with LuaBinder and DelegateFactory.
public class BindingTests
{
    static LuaState Lua()
    {
        // The loop is reset before the state is fetched, so each test starts from fresh frames.
        EngineLoop.Reset();
        return MonoSingletion<LuaManager>.Instance.GetLuaState();
    }

    [Fact]
    public void ScriptsReachTheGamesOwnTypes()
    {
        LuaState lua = Lua();
        UiScene.Build();
        NativeMsgListener listener = new GameObject("Boot").AddComponent<NativeMsgListener>();
        // One frame passes before the listener is handed to Lua, as NativeTests also does after
        // adding its listener.
        EngineLoop.Step(0.02f);
        lua["listener"] = listener;
        // The chunk expects ReversePos to pick its overload by the table's shape: three keys keep
        // z, two give none. A string argument must make pcall return false, and Loginvivo must be
        // answered through the Lua OnFail function.
        lua.DoString(@"
            local p3 = FishHelper.ReversePos({x = 1, y = 2, z = 3})
            local p2 = FishHelper.ReversePos({x = 1, y = 2})
            overloads = p3.z == 3 and p2.z == nil
            sameManager = WindowMgr.Instance == Singletion_WindowMgr.Instance
            badCall = not pcall(FishHelper.ReversePos, 'no position')
            listener.OnFail = function(kind, payload) failed = kind end
            listener:Loginvivo()");
        // The failure is read only after another step, as in NativeTests.
        EngineLoop.Step(0.02f);
        Assert.Equal(true, lua["overloads"]);
        Assert.Equal(true, lua["sameManager"]);
        Assert.Equal(true, lua["badCall"]);
        // The Lua number is compared with the enum's integer value, converted to double.
        Assert.Equal((double)NativeMsgListener.ReceiveType.Login, System.Convert.ToDouble(lua["failed"]));
    }

    [Fact]
    public void ScriptsReachEngineTypesAndDelegates()
    {
        LuaState lua = Lua();
        Button button = new GameObject("Button").AddComponent<Button>();
        lua["button"] = button;
        lua.DoString(@"
            local go = UnityEngine.GameObject.New('Made')
            go:AddComponent(typeof(UnityEngine.AudioSource))
            go.transform.position = {x = 1, y = 2, z = 3}
            madeY = go.transform.position.y
            escape = UnityEngine.KeyCode.Escape:ToInt()
            button.onClick:AddListener(function() clicked = true end)
            TCPClientMgr.Instance.OnSocketConnectResult = function(group) connected = group end
            rigidbody = require('UnityEngine.Rigidbody') ~= nil");
        // Invoking from C# runs the Lua function added as a listener above, which sets clicked.
        button.onClick.Invoke();
        WebClientGroup group = new WebClientGroup(2);
        // Calling the delegate that Lua assigned passes the C# group through; Assert.Same then
        // checks that Lua handed back that very object.
        Singletion<TCPClientMgr>.Instance.OnSocketConnectResult(group);

        Assert.NotNull(GameObject.Find("Made").GetComponent<AudioSource>());
        Assert.Equal(2.0, System.Convert.ToDouble(lua["madeY"]));
        Assert.Equal((double)KeyCode.Escape, System.Convert.ToDouble(lua["escape"]));
        Assert.Equal(true, lua["clicked"]);
        Assert.Same(group, lua["connected"]);
        Assert.Equal(true, lua["rigidbody"]);
        // TCPClientMgr is a process-wide singleton, so the Lua closure is cleared to keep it from
        // staying set for later tests.
        Singletion<TCPClientMgr>.Instance.OnSocketConnectResult = null;
    }
}
