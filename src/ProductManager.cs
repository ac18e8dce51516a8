/*
 * Loads a protobuf ProductItemGroup from PlotCreator.bytes and links its items' cross-references.
 * It then runs two ProductServer instances, one started from the main entry and one from the
 * call-fish entry, and forwards each frame update to both. Fish ids are handed out from a shared
 * counter that Init resets.
 */
using PelroTo;
using System.IO;
using UnityEngine;
public class ProductManager : MonoBehaviour,UpdateInterface
{
    public GameClient gameClient;
    public Config config;

	[HideInInspector]
	public ProductItemGroup ProductItemStore;

    private ProductServer mainProductServer;
    private ProductServer callProductServer;

	private string pathEnter=string.Empty;
	private string callEnter=string.Empty;
	
	private int FishId;
    private int NowFrame;

    private bool enableAddFish;

    /// <summary>
    /// Called from StartUpdate so that both servers exist before their StartUpdate calls.
    /// </summary>
    void Init()
    {
        FishId = 0;
        LoadPathLogic();
        mainProductServer = new ProductServer();



        mainProductServer.Init(this,true,pathEnter);

        callProductServer = new ProductServer();
        callProductServer.Init(this, false, callEnter);
        
    }

    void LoadPathLogic()
    {
        string fileName = "PlotCreator.bytes";
        string path = AppConst.FishConfigRoot + fileName;
        // File.ReadAllBytes throws if the file is missing. An empty file leaves both entry names
        // as empty strings.
        byte[] bytes = File.ReadAllBytes(path);
        if (bytes.Length > 0)
        {
            ProductItemStore = ProductItemGroup.Parser.ParseFrom(bytes);

            // Each ProductItemIndex is an index into ItemList, and the item it points to is
            // appended to that entry's Items.
            foreach (var item in ProductItemStore.ItemList)
            {
                foreach (var info in item.ContentItems)
                {
                    foreach (var index in info.ProductItemIndex)
                    {
                        info.Items.Add(ProductItemStore.ItemList[index]);
                    }
                }
            }

			pathEnter = ProductItemStore.MainEnter;
			callEnter = ProductItemStore.CallFishEnter;
        }
    }


    /// <summary>
    /// Post-increment, so ids come out as 0, 1, 2 and so on after each Init.
    /// </summary>
    public int GetFishId()
    {
        return FishId++;
    }

    
    public void CreateCallFishPathLogic()
    {
        callProductServer.CreatePathLogic(0);
    }
    public void StartUpdate(int frame)
    {
        NowFrame = frame;
        Init();
        mainProductServer.StartUpdate(frame);
        callProductServer.StartUpdate(frame);

    }

    public void OnUpdate(int frame)
    {
        NowFrame = frame;
        mainProductServer.OnUpdate(frame);
        callProductServer.OnUpdate(frame);

    }

    public void EndUpdate(int frame)
    {
        
    }

	/// <summary>
	/// Initializes the main server again with the given entry name, while the call server keeps its
	/// current setup.
	/// </summary>
	public void Run(string name)
	{
		mainProductServer.Init (this,true,name);
	}
}
