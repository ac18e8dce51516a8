/*
 * Drives the online mode of the fish scene by sending server messages over a real loopback socket
 * and letting them come back as incoming packets. Connect registers one address for the Game
 * socket on the shared TCPClientMgr singleton and pumps until it is connected. Receive packs a
 * message id into a game command, sends it and pumps until that command has been dispatched. Close
 * undoes all of this, so every test pairs Connect with Close in a finally block. The manager is
 * process-wide, so an address pool or socket left behind would carry into the next test.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Google.Protobuf;
using LuaInterface;
using PelroTo;
using UnityEngine;
using VeltaDex;
using Xunit;

// The online fish game: the server's messages sent as packets to the game server's stand-in come
// back through TCPClientMgr and NetPacketCenter to BaseMgr's listeners and drive the scene.
public class OnlineTests
{
    /// <summary>
    /// Socket type index passed to every TCPClientMgr call here, so all traffic in this file runs
    /// on the game slot.
    /// </summary>
    const int Game = (int)enSocketType.Game;
    /// <summary>
    /// Singleton shared with every other test: its address pool and sockets persist until Close
    /// clears them.
    /// </summary>
    static readonly TCPClientMgr Mgr = Singletion<TCPClientMgr>.Instance;

    static TcpListener Connect()
    {
        // Port 0 lets the OS choose a free port; the real port is read back from the listener
        // before it is added to the pool.
        TcpListener server = EchoServer.Start(0);
        Mgr.AddIpToPool(Game, "127.0.0.1", SocketTests.Port(server).ToString());
        Mgr.ConnectSocket(Game, 1);
        // A dt of 0 keeps engine time still while Mgr.Update is pumped; the call fails after the 5
        // s wall-clock limit of Frames.
        Assert.True(SocketTests.Frames(() => Mgr.SocketConnected(Game), 0, Mgr.Update));
        return server;
    }

    static void Close(TcpListener server)
    {
        // Undoes the game setup from FishGameTests.Start or Init, then destroys the manager's
        // sockets and empties its pool, so the next Connect starts with a single address.
        FishHelper.Exit();
        Mgr.OnDestroy();
        Mgr.ClearIpPool();
        server.Stop();
    }

    // Sends the message and pumps, with game time standing still, until it has come back.
    static void Receive(MsgID id, IMessage message)
    {
        // Packs the main id MDM_GF_GAME and the message id into one uint; the listener below must
        // use the same value or the returning packet never sets the flag.
        uint cmd = ProtoUtil.MakeInt32((ushort)MsgID.MDM_GF_GAME, (ushort)id);
        bool back = false;
        // Only marks arrival; the scene's own listeners receive the same dispatched packet and act
        // on it.
        Action<PacketInfo> seen = p => back = true;
        NetPacketCenter.RegisterRequest(cmd, seen);
        Mgr.SendPacket(cmd, message.ToByteArray(), Game);
        Assert.True(SocketTests.Frames(() => back, 0, Mgr.Update));
        // Unregisters the same delegate instance that was registered, so the flag lambda is not
        // called again on later receives.
        NetPacketCenter.UnRegisterRequest(cmd, seen);
    }

    /// <summary>
    /// The client adopts NowFrame as its current frame; RootNotify is set to an empty message, not
    /// left null.
    /// </summary>
    static GameStart Start(int frame) { return new GameStart { NowFrame = frame, RootNotify = new RootNotify() }; }

    [Fact]
    public void ServerMessagesStartTheClockCreateAndCatchAFishAndSetThePace()
    {
        using (LuaState lua = new LuaState())
        {
            GameObject scene = FishGameTests.Start(lua, GameType.Online);
            // The server makes the fish: the scene's own producer is off.
            scene.GetComponentInChildren<ProductManager>().gameObject.SetActive(false);
            // Holds the client's frame counter, which GameStart sets and CurrentFrame paces.
            MainUpdate main = scene.GetComponentInChildren<MainUpdate>();
            TcpListener server = Connect();
            try
            {
                Receive(MsgID.CMD_S_GameStart, Start(600));
                Assert.Equal(600, main.nowFrame);
                Assert.Equal(600, FishHelper.GetNowFrame());

                // The fish is due at frame 610, ten frames after the start. Its timed message
                // fires PassFrame frames after that, and LeaveMessage is sent when it is caught.
                EstablishFish fish = new EstablishFish { FishId = 7, Frame = 610, PathName = "Slow", FileName = "Slow",
                    Offset = new Vec3(), SpeedScale = 1, LeaveMessage = "caught" };
                fish.MessageList.Add(new MessageTimer { PassFrame = 5, Message = "turn" });
                Receive(MsgID.CMD_S_EstablishFish, fish);
                // From 600, nine frames stop one short of 610, so no fish exists yet; the tenth
                // frame creates it with a single CreateFish call.
                FishGameTests.Frames(9);
                Assert.Empty(FishGameTests.Calls(lua, "CreateFish"));
                FishGameTests.Frames(1);
                FishItem created = (FishItem)Assert.Single(FishGameTests.Calls(lua, "CreateFish"))[0];
                Assert.Equal(new object[] { 7, "Clownfish" }, new object[] { created.FishId, created.FishName });
                // Five more frames reach 615 = 610 + PassFrame 5, and "turn" is posted. Lua
                // numbers arrive as doubles, hence 7.0; [..2] keeps only the first two arguments.
                FishGameTests.Frames(5);
                Assert.Equal(new object[] { 7.0, "turn" }, Assert.Single(FishGameTests.Calls(lua, "FishMessage"))[..2]);

                // A catch at the current frame: one frame later LeaveMessage "caught" is posted
                // and GameClient has dropped the fish.
                Receive(MsgID.CMD_S_CatchFish, new CatchFish { FishId = 7, Frame = FishHelper.GetNowFrame() });
                FishGameTests.Frames(1);
                // Index 1 is the second FishMessage call, the one after "turn".
                Assert.Equal(new object[] { 7.0, "caught" }, FishGameTests.Calls(lua, "FishMessage")[1][..2]);
                Assert.Empty(scene.GetComponentInChildren<GameClient>().FishList);

                // The server ahead by half the frames since its last: the client runs 1.5 frames a frame.
                int now = main.nowFrame;
                // Worked example: if now is 616 (600 + 9 + 1 + 5 + 1), the server sends 632 and is
                // 16 frames ahead. At 1.5 frames a frame, ten frames add 15, which gives 631.
                Receive(MsgID.CMD_S_CurrentFrame, new CurrentFrame { Frame = 2 * now - 600 });
                FishGameTests.Frames(10);
                Assert.Equal(now + 15, main.nowFrame);
            }
            finally
            {
                Close(server);
            }
        }
    }

    [Fact]
    public void AfterExitAndInitAgainAPacketIsHandledOnce()
    {
        // Collects every log text. The callback is hooked only after Connect, so startup logs are
        // not counted.
        List<string> logs = new List<string>();
        Application.LogCallback logged = (text, stack, type) => logs.Add(text);
        using (LuaState lua = new LuaState())
        {
            // Start, Exit and then Init again: a handler left registered by the first setup would
            // handle each packet a second time.
            FishGameTests.Start(lua, GameType.Online);
            FishHelper.Exit();
            FishHelper.Init((int)GameType.Online);
            TcpListener server = Connect();
            Application.logMessageReceived += logged;
            try
            {
                Receive(MsgID.CMD_S_GameStart, Start(0));
                Receive(MsgID.CMD_S_EndZuanTou, new EndZuanTou { ZuantouID = 3 });
                // Assert.Single fails if either message was logged twice, which is what a
                // duplicate registration would cause.
                Assert.Single(logs, l => l.StartsWith("start game frame"));
                Assert.Single(logs, l => l.Contains("CMD_S_EndZuanTou"));
            }
            finally
            {
                // The callback is global to Application, so it is removed before teardown to keep
                // it from outliving the test.
                Application.logMessageReceived -= logged;
                Close(server);
            }
        }
    }
}
