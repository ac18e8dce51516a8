/*
 * Editor-mode manager: Init only locates the Simulation object and names the Lua module, while
 * EnterGame collects the GameClient, MainUpdate and every Robot under that object for CurClient
 * and GetRobots to return.
 */
using UnityEngine;
using System.Collections.Generic;

public class FishEditorMgr : BaseMgr
{
    public FishEditorMgr()
    {
    }
    public override void Init()
    {
        curScene = GameObject.Find("Simulation");
        luaInterface = "PathMain";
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
    }
}
