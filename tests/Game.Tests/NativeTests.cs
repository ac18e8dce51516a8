/*
 * Checks NativeMsgListener and GamePaySDK against the test's AndroidJavaObject, whose static
 * Activity delegate answers each call from its method name and arguments. Listener resets the
 * loop, routes the three result callbacks into m_Got as lines and steps one frame. Answers arrive
 * on a later frame, so each test steps again before asserting.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class NativeTests
{
    readonly List<string> m_Got = new List<string>();

    NativeMsgListener Listener()
    {
        EngineLoop.Reset();
        NativeMsgListener n = new GameObject("GameMgr").AddComponent<NativeMsgListener>();
        n.OnSucceed = (t, s) => m_Got.Add("ok " + t + " " + s);
        n.OnFail = (t, s) => m_Got.Add("fail " + t + " " + s);
        n.OnCancel = (t, s) => m_Got.Add("cancel " + t + " " + s);
        EngineLoop.Step(0.02f);
        return n;
    }

    [Fact]
    public void VivoLoginIsRefused()
    {
        Listener().Loginvivo();
        EngineLoop.Step(0.02f);
        // Without an answer set by the test, the login must end in OnFail with the Login type's
        // number and −1.
        Assert.Equal(new[] { "fail " + (int)NativeMsgListener.ReceiveType.Login + " -1" }, m_Got);
    }

    [Fact]
    public void VivoLoginSucceedsWhenTheTestSaysSo()
    {
        NativeMsgListener n = Listener();
        // The answer's first element names the result method and the second its payload, which
        // must reach OnSucceed unchanged.
        AndroidJavaObject.Activity = (m, a) => new[] { "OnLoginvivoSucceed", "{\"username\":\"u\",\"vivotoken\":\"t\"}" };
        n.Loginvivo();
        EngineLoop.Step(0.02f);
        Assert.Equal(new[] { "ok " + (int)NativeMsgListener.ReceiveType.Login + " {\"username\":\"u\",\"vivotoken\":\"t\"}" }, m_Got);
    }

    [Fact]
    public void WXPayReachesTheActivityAsStringsAndIsUnpaid()
    {
        Listener();
        object[] args = null;
        string[] answer = null;
        // The handler records the arguments and returns whatever Refuse gives; the test expects
        // null from it, with nothing reaching the listener's callbacks.
        AndroidJavaObject.Activity = (m, a) => { args = a; return answer = AndroidJavaObject.Refuse(m, a); };
        GamePaySDK.WXStartPay("p", "w", "o", 42u, "s");
        // The uint amount must arrive as the string "42", like the other arguments.
        Assert.Equal(new object[] { "p", "w", "o", "42", "s" }, args);
        EngineLoop.Step(0.02f);
        Assert.Null(answer);
        Assert.Empty(m_Got);
    }
}
