/*
 * Online-mode manager that collects the Simulation object's GameClient, MainUpdate and robots in
 * Init, with EnterGame left empty; Init also registers the proto message ids, and Exit unregisters
 * them.
 */
using UnityEngine;
using System.Collections.Generic;

public class FishOnlineMgr : BaseMgr
{
    public FishOnlineMgr()
    {

    }

    public override void Init()
    {
        curScene = GameObject.Find("Simulation");
        luaInterface = "LBattleMgr";
        mainUpdate = curScene.GetComponentInChildren<MainUpdate>();
        gameClient = curScene.GetComponentInChildren<GameClient>();
        Robot[] tempList = curScene.GetComponentsInChildren<Robot>();
        robots = new List<Robot>();
        foreach (Robot robot in tempList)
        {
            robots.Add(robot);
        }
        RegisterAllProtoToMsgId();
    }

    public override void Exit()
    {
        UnRegisterAllProtoToMsgId();
    }

    public override void EnterGame()
    {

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
    public void SetFocus()
    {
        // The Unity bool check on the component also skips a MainUpdate that has been destroyed.
        if (mainUpdate)
        {
            mainUpdate.SetFocus();
        }
    }
}
