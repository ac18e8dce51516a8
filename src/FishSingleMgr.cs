/*
 * Local-mode manager: Init only locates the Simulation object and names the Lua module. EnterGame
 * collects the client, MainUpdate and robots, starts MainUpdate with 0 and registers a handler for
 * the ice trigger event.
 */
using UnityEngine;
using System.Collections.Generic;

public class FishSingleMgr : BaseMgr
{
    private static System.Action ma;
    public FishSingleMgr()
    {

    }

    public override void Init()
    {
        curScene = GameObject.Find("Simulation");
        luaInterface = "LBattleMgr";
    }

    public override GameClient CurClient()
    {
        return gameClient;
    }

    public override GameObject CurScene()
    {
        return curScene;
    }

    public override List<Robot> GetRobots()
    {
        return robots;
    }

    public override void EnterGame()
    {
        gameClient = curScene.GetComponentInChildren<GameClient>();
        mainUpdate = curScene.GetComponentInChildren<MainUpdate>();
        Robot[] tempList = curScene.GetComponentsInChildren<Robot>();
        robots = new List<Robot>();
        foreach (Robot robot in tempList)
        {
            robots.Add(robot);
        }
        mainUpdate.Init(0);
        // The handler only writes a log line.
        RegisterEvent((uint)PelroTo.EventMessageId.EventMessageIceTrigger, () =>
        {
            Debug.Log("Frozen UI Event!");
        });
    }
}
