/*
 * MonoBehaviour that locates a MainUpdate, ProductManager and Robot under its GameObject and
 * forwards run, stop, resume, end, call-fish and fire commands to them. Each Get method must have
 * returned true before its matching On methods are used, since the cached fields stay null until
 * then.
 */
using UnityEngine;

public class SimulationTool: MonoBehaviour
{
    private MainUpdate server;
    private ProductManager productManager;
    private Robot robot;

    public bool GetMainUpdate()
    {
        server = this.GetComponentInChildren<MainUpdate>();
        return server != null;
    }

    public void OnServerRun()
    {
        server.Run();
    }

    public void OnServerStop()
    {
        server.Stop();
    }

    public void OnServerResume()
    {
        server.Resume();
    }

    public void OnServerEnd()
    {
        server.End();
    }


    public bool GetProductManager()
    {
        productManager = this.GetComponentInChildren<ProductManager>();
        return productManager != null;
    }
    
    public void OnCallFish()
    {
        productManager.CreateCallFishPathLogic();
    }

    public bool GetRobot()
    {
        robot = this.GetComponentInChildren<Robot>();
        return robot != null;
    }

    public void OnRobotFire()
    {
        robot.Fire();
    }

    public void OnRobotFireEnd()
    {
        robot.End();
    }
}
