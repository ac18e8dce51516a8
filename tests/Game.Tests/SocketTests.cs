/*
 * Runs real loopback TCP connections through the socket layer. Frames is the shared pump: each
 * round steps the engine by dt, calls the pump and then checks the condition, and it gives up
 * after five seconds of wall-clock time, so a hang fails the test instead of blocking it. Tests
 * either go through the TCPClientMgr singleton and NetPacketCenter, cleaning both up in finally
 * blocks, or drive a WebClientGroup directly and pump its Update. Engine time advances only by the
 * dt passed in, so timeouts measured in seconds finish within milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaInterface;
using UnityEngine;
using Xunit;

// Through TCPClientMgr as GameMgr pumps it each frame, and the rules of WebClientGroup under it.
public class SocketTests
{
    const int Game = (int)enSocketType.Game, Login = (int)enSocketType.Login;
    /// <summary>
    /// GameStart's command id, packed the same way as in OnlineTests and reused as the id of test
    /// packets.
    /// </summary>
    static readonly uint GameStartID = ProtoUtil.MakeInt32((ushort)MsgID.MDM_GF_GAME, (ushort)MsgID.CMD_S_GameStart);

    // Frames (engine, then pump) until done, for at most 5 s.
    internal static bool Frames(Func<bool> done, float dt = 1f / 60f, Action pump = null)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < 5000)
        {
            // The engine is stepped before the pump, so Update sees the new time; a dt of 0
            // freezes engine time.
            EngineLoop.Step(dt);
            if (pump != null) pump();
            if (done()) return true;
            // Sleeps briefly between rounds so the loop does not spin while it waits on the
            // network.
            Thread.Sleep(1);
        }
        return false;
    }

    internal static int Port(TcpListener listener) { return ((IPEndPoint)listener.LocalEndpoint).Port; }

    /// <summary>
    /// Binds port 0 to learn a free port and then stops, leaving a port that nothing listens on
    /// until a test starts a server there.
    /// </summary>
    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = Port(l);
        l.Stop();
        return port;
    }

    static WebClientGroup Group(int port, out int[] results)
    {
        // results[0] counts connect callbacks and results[1] counts error callbacks. C# lambdas
        // cannot capture an out parameter, so the lambdas write through the alias r.
        int[] r = results = new int[2];
        WebClientGroup group = new WebClientGroup(Game);
        group.AddIPToPool("127.0.0.1", port.ToString());
        group.SetCbOnSocketError(g => r[1]++);
        group.BeginConnect(g => r[0]++);
        return group;
    }

    static bool Frames(WebClientGroup group, Func<bool> done, float dt = 1f / 60f) { return Frames(done, dt, group.Update); }

    [Fact]
    public void EchoedReplyEndsTheLoadingAndReachesItsListenerAndHeartbeatRuns()
    {
        using (new GameFolder())
        {
            // StartGame(false) brings up GameMgr, whose frames pump TCPClientMgr, so the Frames
            // calls in this test pass no pump.
            MonoSingletion<GameMgr>.Instance.StartGame(false);
            TcpListener server = EchoServer.Start(0);
            string port = Port(server).ToString();
            TCPClientMgr mgr = Singletion<TCPClientMgr>.Instance;
            List<string> seen = new List<string>();
            // Only exceptions are recorded, so the later count of 2 shows that none were logged.
            Application.LogCallback logged = (text, stack, type) => { if (type == LogType.Exception) seen.Add(text); };
            Application.logMessageReceived += logged;
            // After login, the login's connect callback sets up and connects the game socket.
            mgr.OnSocketConnectResult = g =>
            {
                seen.Add(g.socketType + " " + g.isConnect);
                if (g.socketType != Login) return;
                mgr.AddIpToPool(Game, "127.0.0.1", port);
                mgr.ConnectSocket(Game, 1);
            };
            // An error would also add an entry, which would break the exact list asserted below.
            mgr.OnSocketHasError = g => seen.Add("error");
            PacketInfo got = null;
            int removedCalls = 0, heartbeats = 0;
            Action<PacketInfo> listener = p => got = p, removed = p => removedCalls++, heartbeat = p => heartbeats++;
            uint heartbeatID = ProtoUtil.MakeInt32((ushort)MsgID.MDM_KN_COMMAND, (ushort)MsgID.SUB_KN_DETECT_SOCKET);
            try
            {
                mgr.AddIpToPool(Login, "127.0.0.1", port);
                mgr.ConnectSocket(Login, 1);
                Assert.True(Frames(() => mgr.SocketConnected(Game)));
                Assert.Equal(new[] { Login + " True", Game + " True" }, seen);

                // Registering and then unregistering removed with the same instance leaves only
                // listener, so removedCalls stays 0.
                NetPacketCenter.RegisterRequest(GameStartID, listener);
                NetPacketCenter.RegisterRequest(GameStartID, removed);
                NetPacketCenter.UnRegisterRequest(GameStartID, removed);
                byte[] body = { 1, 2, 3, 250, 0, 7 };
                // Passing GameStartID as the last argument opens UINetLoading, which the echoed
                // GameStart reply later closes.
                mgr.SendPacket(GameStartID, body, Game, GameStartID);
                UIMonoBehaviour loading = Singletion<WindowMgr>.Instance.GetUIByName("UINetLoading");
                Assert.False(loading == null);
                Assert.True(Frames(() => got != null));
                // The body, including bytes 250 and 0, comes back unchanged.
                Assert.Equal(body, got.PacketBytes);
                Assert.Equal(0, removedCalls);
                // Unity destroys objects at the end of a frame, so one more short step is needed
                // before the window reads as destroyed.
                EngineLoop.Step(0.02f);
                // Compared with == because Unity's overload makes a destroyed object equal to
                // null.
                Assert.True(loading == null);

                NetPacketCenter.RegisterRequest(heartbeatID, heartbeat);
                mgr.StartHeatBeat(Game);
                // Steps of 0.5 s let heartbeat intervals pass in a few rounds.
                Assert.True(Frames(() => heartbeats > 0, 0.5f));
                // Still only the two connect entries: neither an error nor an exception happened
                // during the heartbeats.
                Assert.Equal(2, seen.Count);
            }
            finally
            {
                Application.logMessageReceived -= logged;
                // Drops every listener of the id, including those registered during the test.
                NetPacketCenter.DelRegisterRequest(GameStartID);
                NetPacketCenter.DelRegisterRequest(heartbeatID);
                mgr.OnDestroy();
                mgr.ClearIpPool();
                server.Stop();
            }
        }
    }

    [Fact]
    public void ConnectToNothingFailsOnceAfterTheTimeout()
    {
        // A fresh engine makes Time.time start from zero for the timing asserts.
        EngineLoop.Reset();
        int[] results;
        int port = FreePort();
        WebClientGroup group = Group(port, out results);
        // With nothing listening, the connect callback still fires once, not connected, after
        // Time.time passes 5 s; 0.1 s steps reach that in about fifty rounds.
        Assert.True(Frames(group, () => results[0] > 0, 0.1f));
        Assert.True(Time.time >= 5f);
        Assert.False(group.isConnect);
        // Runs on past 7 s to show there is no second connect callback and no error callback.
        Frames(group, () => Time.time > 7f, 0.1f);
        Assert.Equal(1, results[0]);
        Assert.Equal(0, results[1]);

        // Connecting again tries the address again.
        TcpListener server = EchoServer.Start(port);
        try
        {
            // Same pool and same port, now with a listener in place.
            group.BeginConnect(g => { });
            Assert.True(Frames(group, () => group.isConnect, 0.1f));
        }
        finally
        {
            group.CloseAll();
            server.Stop();
        }
    }

    [Fact]
    public void ServerClosingTheSocketReportsAnError()
    {
        EngineLoop.Reset();
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        int[] results;
        WebClientGroup group = Group(Port(server), out results);
        try
        {
            Assert.True(Frames(group, () => results[0] > 0));
            // Accepts the pending connection and closes it at once. The group sees the drop, calls
            // the error callback, loses isConnect and returns to WaitForAwake.
            server.AcceptSocket().Close();
            Assert.True(Frames(group, () => results[1] > 0));
            Assert.False(group.isConnect);
            Assert.Equal(WebClientGroup.SocketGroupStatus.WaitForAwake, group.status);
        }
        finally
        {
            group.CloseAll();
            server.Stop();
        }
    }

    [Fact]
    public void FailedConnectRetriesUntilTheServerListens()
    {
        EngineLoop.Reset();
        int port = FreePort();
        int[] results;
        WebClientGroup group = Group(port, out results);
        // A packet sent while connecting goes out once connected.
        PacketInfo echoed = null;
        NetPacketCenter.RegisterRequest(GameStartID, p => echoed = p);
        group.SendPacket(new PacketInfo(GameStartID, 0, new byte[] { 5 }, Game));
        // For the first second of engine time nothing listens, so the first attempts fail before
        // the server starts.
        Frames(group, () => Time.time > 1f, 0.1f);
        TcpListener server = EchoServer.Start(port);
        try
        {
            Assert.True(Frames(group, () => results[0] > 0, 0.1f));
            Assert.True(group.isConnect);
            Assert.True(Frames(group, () => echoed != null));
            // The one-byte packet queued before connecting comes back unchanged.
            Assert.Equal(new byte[] { 5 }, echoed.PacketBytes);
        }
        finally
        {
            NetPacketCenter.DelRegisterRequest(GameStartID);
            group.CloseAll();
            server.Stop();
        }
    }

    [Fact]
    public void ClearedPoolConnectsToItsNewAddress()
    {
        EngineLoop.Reset();
        TcpListener server = EchoServer.Start(0);
        string port = Port(server).ToString();
        WebClientGroup group = new WebClientGroup(Game);
        try
        {
            // The pool holds the same address twice, with an alive count of 2.
            group.AddIPToPool("127.0.0.1", port);
            group.AddIPToPool("127.0.0.1", port);
            group.SetAliveCount(2);
            group.BeginConnect(g => { });
            Assert.True(Frames(group, () => group.isConnect));
            group.CloseAll();

            // Empties the addresses, so the next BeginConnect uses only the one added after it,
            // with the count back at 1.
            group.ClearIpPool();
            group.AddIPToPool("127.0.0.1", port);
            group.SetAliveCount(1);
            group.BeginConnect(g => { });
            Assert.True(Frames(group, () => group.isConnect));
        }
        finally
        {
            group.CloseAll();
            server.Stop();
        }
    }

    [Fact]
    public void DispatchedPacketReachesLuaAndNotAListenerUnregisteredWithItsDelegate()
    {
        using (new GameFolder())
        {
            LuaState state = MonoSingletion<LuaManager>.Instance.GetLuaState();
            try
            {
                // Lua registers a receive function that reads the main and sub ids from the packet
                // and stores main * CMD_MULT + sub. It also wraps its listener as
                // System.Action_PacketInfo, so the same delegate object can later be unregistered.
                state.DoString(@"
                    NetPacketCenter.RegistLuaReceiveFunc(function(p)
                        local ok, main, sub = NetPacketCenter.GetPacketID(p, 0, 0, 2)
                        ids = ok and main * NetPacketCenter.CMD_MULT + sub
                    end)
                    heard = 0
                    listener = System.Action_PacketInfo(function(p) heard = heard + 1 end)
                    NetPacketCenter.RegisterRequest(" + GameStartID + ", listener)");
                // The first dispatch reaches both. After Lua unregisters its delegate, the second
                // reaches only the receive function, which leaves heard at 1.
                NetPacketCenter.MessageDispatch(new PacketInfo(GameStartID, 0, new byte[0], Game));
                state.DoString("NetPacketCenter.UnRegisterRequest(" + GameStartID + ", listener)");
                NetPacketCenter.MessageDispatch(new PacketInfo(GameStartID, 0, new byte[0], Game));
                // Lua numbers come back as doubles, so both sides are compared as double.
                Assert.Equal((double)((int)MsgID.MDM_GF_GAME * NetPacketCenter.CMD_MULT + (int)MsgID.CMD_S_GameStart), Convert.ToDouble(state["ids"]));
                Assert.Equal(1, Convert.ToInt32(state["heard"]));
            }
            finally
            {
                // Clears the global receive function so later dispatches do not call into this Lua
                // state.
                NetPacketCenter.RegistLuaReceiveFunc(null);
                NetPacketCenter.DelRegisterRequest(GameStartID);
            }
        }
    }
}
