/*
 * Exercises the fish simulation that FishHelper runs, by replacing the Lua manager module with
 * Recorder and reading back the arguments of every call the C# side made. Start resets the loop,
 * installs the recorder and builds the simulation scene. It then lets one frame pass before
 * initialising FishHelper with a game type and entering the fish game. Frames advances at 60 steps
 * per second. Calls and the Recorder text are internal so that BootTests can reuse them.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Xunit;

// The fish scene as Lua drives it through FishHelper; the scripts' manager module (LBattleMgr)
// records every call it gets.
public class FishGameTests
{
    /// <summary>
    /// Each recorded call is a table of its packed arguments, appended to log[name]. Assigning the
    /// global LBattleMgr replaces any table of that name already in the state.
    /// </summary>
    internal const string Recorder = @"
        LBattleMgr = { log = {} }
        for _, name in ipairs({ 'CreateFish', 'FishUpdate', 'CreateBull', 'CollideFish', 'FishDie', 'FishMessage' }) do
            LBattleMgr.log[name] = {}
            LBattleMgr[name] = function(...) table.insert(LBattleMgr.log[name], { ... }) end
        end";

    internal static void Frames(int n)
    {
        // Each step is 1/60 s, so 60 calls cover one second of frames.
        for (int i = 0; i < n; i++) EngineLoop.Step(1f / 60f);
    }

    // The arguments of each call of that name.
    internal static List<object[]> Calls(LuaState lua, string name)
    {
        List<object[]> calls = new List<object[]>();
        LuaTable log = (LuaTable)lua.GetTable("LBattleMgr.log")[name];
        // Lua arrays start at 1, and the loop stops at the first index that holds no table; only
        // the first five arguments of each call are kept.
        for (int i = 1; log[i] is LuaTable call; i++)
            calls.Add(new object[] { call[1], call[2], call[3], call[4], call[5] });
        return calls;
    }

    static FishItem LastUpdate(LuaState lua, int fishId)
    {
        List<object[]> updates = Calls(lua, "FishUpdate");
        // FindLast gives the latest update for that fish; with no update for that id it returns
        // null, and indexing that throws.
        return (FishItem)updates.FindLast(u => ((FishItem)u[0]).FishId == fishId)[0];
    }

    internal static GameObject Start(LuaState lua, GameType type)
    {
        EngineLoop.Reset();
        lua.DoString(Recorder);
        GameObject scene = SimulationScene.Build();
        // One frame runs before Init, so the scene's components have started before FishHelper
        // uses them.
        Frames(1);
        FishHelper.Init((int)type);
        FishHelper.EntryFish();
        return scene;
    }

    [Fact]
    public void SinglePlayerFishSwimGetShotAndLeave()
    {
        using (LuaState lua = new LuaState())
        {
            Start(lua, GameType.Local);
            Frames(90);
            // The plot: a Clownfish on the slow path, a Turtle 60 frames later on the fast one.
            List<object[]> created = Calls(lua, "CreateFish");
            Assert.Equal(2, created.Count);
            Assert.Equal("Clownfish", ((FishItem)created[0][0]).FishName);
            Assert.Equal("Fish02", ((FishItem)created[1][0]).FishModel);
            FishItem first = (FishItem)Calls(lua, "FishUpdate")[0][0];
            FishItem clown = LastUpdate(lua, 0);
            // After 90 frames the clownfish must have moved more than 50 logic units to the right
            // along a flat line and be on screen.
            Assert.True(clown.LogicPosX > first.LogicPosX + 50);
            Assert.Equal(first.LogicPosY, clown.LogicPosY);
            Assert.True(clown.InScreen);

            // A shot from seat 0 at the clownfish's own logic position must give one bullet and
            // one collision with fish 0 within 60 frames.
            FishHelper.OnFire(0, new Vector3(clown.LogicPosX, clown.LogicPosY, 0));
            Frames(60);
            object[] bullet = Assert.Single(Calls(lua, "CreateBull"));
            Assert.Equal(0.0, bullet[1]);
            object[] collide = Assert.Single(Calls(lua, "CollideFish"));
            // The collision names the bullet by its first CreateBull argument and the fish by id
            // 0; both come back from Lua as doubles.
            Assert.Equal(new object[] { bullet[0], 0.0 }, new[] { collide[0], collide[1] });

            // The Turtle's path is 240 frames long.
            Assert.Empty(Calls(lua, "FishDie"));
            // That makes 330 frames since entry; the turtle started 60 frames after the clownfish,
            // so it has run about 270 frames, past its 240-frame path, and must leave as fish 1
            // with false.
            Frames(180);
            object[] die = Assert.Single(Calls(lua, "FishDie"));
            Assert.Equal(new object[] { 1.0, false }, new[] { die[0], die[1] });
        }
    }

    [Fact]
    public void FishAreFoundUnderTheScreenPointAndSpeedUpForTheirDuration()
    {
        using (LuaState lua = new LuaState())
        {
            GameClient client = Start(lua, GameType.Local).GetComponentInChildren<GameClient>();
            Frames(70);
            FishItem turtle = LastUpdate(lua, 1);
            Vector3 screen = FishHelper.GetLogicToScreenPosition(new Vector3(turtle.LogicPosX, turtle.LogicPosY, turtle.LogicPosZ));
            // The turtle's logic position, taken to the screen, must hit exactly fish 1; a point
            // near the corner hits nothing and gives null rather than an empty array.
            Assert.Equal(new[] { 1 }, FishHelper.GetFishByScreenPoint(screen));
            Assert.Null(FishHelper.GetFishByScreenPoint(new Vector2(1, 1)));

            float x = LastUpdate(lua, 0).LogicPosX;
            Frames(30);
            // slow is the clownfish's distance over 30 frames at normal speed.
            float slow = LastUpdate(lua, 0).LogicPosX - x;
            // The test expects three times slow over the next 30 frames and slow again after them,
            // so the speed-up lasts exactly those 30 frames from the current frame.
            client.SendFastFish(0, 30, FishHelper.GetNowFrame(), 2, false);
            x = LastUpdate(lua, 0).LogicPosX;
            Frames(30);
            // Precision 0 compares the distances rounded to whole units.
            Assert.Equal(3 * slow, LastUpdate(lua, 0).LogicPosX - x, 0);
            x = LastUpdate(lua, 0).LogicPosX;
            Frames(30);
            Assert.Equal(slow, LastUpdate(lua, 0).LogicPosX - x, 0);
        }
    }

    [Fact]
    public void PathEditorRunsTheEditorModeByItselfAndItsRobotsJoinTheFrameLoop()
    {
        using (new TempDataPath("Lua", "Resources"))
        {
            EngineLoop.Reset();
            // The editor mode boots by itself, so the scene comes from FishHelper.GetCurScene
            // rather than from Start.
            Boot.PathEditor();
            Frames(90);
            GameObject scene = FishHelper.GetCurScene();
            GameClient client = scene.GetComponentInChildren<GameClient>();
            // Requiring at least 89 frames leaves room for one of the 90 steps to pass without a
            // frame.
            Assert.True(FishHelper.GetNowFrame() >= 89);
            Assert.NotEmpty(client.FishList);
            // The shot goes through LuaManager's state with a table for the position, the form a
            // script uses; six frames later there must be exactly one bullet.
            MonoSingletion<LuaManager>.Instance.GetLuaState().DoString("FishHelper.OnFire(0, { x = 480, y = 320, z = 0 })");
            Frames(6);
            Assert.Single(client.BulletList);

            FishHelper.OnSetRobot(2);
            // Setting seat 2 twice must still leave one robot in that seat, and that robot must be
            // in MainUpdate's update list.
            FishHelper.OnSetRobot(2);
            Robot robot = Assert.Single(scene.GetComponentsInChildren<Robot>(), r => r.seatId == Seat.Seat2);
            Assert.Contains(scene.GetComponentInChildren<MainUpdate>().OnUpdateList, c => c.script == robot);
        }
    }
}
