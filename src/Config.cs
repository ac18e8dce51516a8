/*
 * Loads the game's binary protobuf configuration through ResourceMgr and keeps lookup tables built
 * from it. Init, run from StartUpdate, resets the name map and gun positions. It then loads fish
 * configs and colliders, clears the path caches, adds four fixed gun positions and loads bullet
 * configs, in that order. Paths are not loaded up front: GetPathMul loads a file only when a
 * requested name is not cached, and GetPathPoints turns a cached path into a PathCom. Bullet
 * configs are looked up by a turret id and a config id combined into one integer key.
 */
using System.Collections.Generic;
using UnityEngine;
using PelroTo;
public class Config : MonoBehaviour, UpdateInterface
{
    #region 变量
    //是否载入服务器数据
    public bool userServerColliderData = false;
    public GameConfig gameConfig;
    public BulletConfig bulletConfig;
    //所有鱼对应的鱼id
    public Dictionary<string, int> FishName2IDDic;
    /// <summary>
    /// Bullet configs keyed by TurretID * 100 + ConfigID.
    /// </summary>
    public Dictionary<int, BulletExtern> BulletCoinfigMap;
    //保存所有的轨迹 key为path name
    public Dictionary<string, SinglePath> SavedPathClient = new Dictionary<string, SinglePath>();
    public Dictionary<string, SinglePathMul> SavedPathMul = new Dictionary<string, SinglePathMul>();

    public Dictionary<string, FishCollider> FishColliderList = new Dictionary<string, FishCollider>();

    //炮位置
    public List<Vector3> GunPos;

    #endregion
    #region Unity回掉函数
    void Start ()
    {
    }
	
	void Update ()
    {

    }
    #endregion
    #region IUpdate接口
    public void StartUpdate(int frame)
    {
        Init();
    }

    public void OnUpdate(int frame)
    {

    }
    #endregion

    #region Config读取读取

    public void EndUpdate(int frame)
    {

    }

    /// <summary>
    /// Replaces FishName2IDDic and GunPos, but not the collider dictionary, whose entries are
    /// overwritten by name; the path caches are cleared.
    /// </summary>
    public void Init()
    {
        FishName2IDDic = new Dictionary<string, int>();
        GunPos = new List<Vector3>();
        this.InitFishConfig();
        this.InitCollider();
        this.InitPath();
        InitGunPos();
        this.InitBulletConfig();
    }

    /// <summary>
    /// The index in this list is the seat id; Bullet.MakeBullet reads GunPos[SeatId] as its start
    /// point.
    /// </summary>
    private void InitGunPos()
    {
        GunPos.Add(new Vector3(260, 50));
        GunPos.Add(new Vector3(700, 50));
        GunPos.Add(new Vector3(700, 590));
        GunPos.Add(new Vector3(260, 590));
    }

    public void InitPath()
    {
        SavedPathClient.Clear();
        SavedPathMul.Clear();
    }

    /// <summary>
    /// Entries with an existing name are overwritten, so loading the same file twice leaves one
    /// entry per name.
    /// </summary>
    public void loadPath(string fileName)
    {
        //读取路径文件
 
        string fileUrl = "FishFile/";
        if (userServerColliderData)
        {
            fileName = fileName + "_S";
        }
        byte[] data = Singletion<ResourceMgr>.Instance.LoadByteFile(fileUrl + fileName, fileName);
        PathGroup pathGroup = PathGroup.Parser.ParseFrom(data);
        foreach (SinglePath singlePathTmp in pathGroup.PathList)
        {
            SavedPathClient[singlePathTmp.PathName] = singlePathTmp;
        }
        foreach (SinglePathMul singlePathTmp in pathGroup.PathListmul)
        {
            SavedPathMul[singlePathTmp.PathName] = singlePathTmp;
        }
    }

    /// <summary>
    /// A later collider with the same FishName replaces the earlier one.
    /// </summary>
    public void InitCollider()
    {
        string fileUrl = "FishFile/Collider";
        byte[] data = Singletion<ResourceMgr>.Instance.LoadByteFile(fileUrl, "Collider");
        FishColliderGroup colliderGroup = FishColliderGroup.Parser.ParseFrom(data);
        foreach (FishCollider collider in colliderGroup.ColliderList)
        {
            FishColliderList[collider.FishName] = collider;
        }
    }


    /// <summary>
    /// Returns null for an unknown fish name, so callers must check the result.
    /// </summary>
    public Google.Protobuf.Collections.RepeatedField<ColliderCircle> GetCollider(string fishName) 
    {
        if(FishColliderList.ContainsKey(fishName))
        {
            return FishColliderList[fishName].Colliders;
        }
        return null;
    }

    public Google.Protobuf.Collections.RepeatedField<ColliderCircle> GetColliderMax(string fishName)
    {
        if (FishColliderList.ContainsKey(fishName))
        {
            return FishColliderList[fishName].ColliderMax;
        }
        return null;
    }

    //PathComMul 获取轨迹数据（包括多组轨迹拼接）,actiondata为鱼的动作数据
    /// <summary>
    /// 获取路径comMul 
    /// </summary>
    /// <param name="pathName">路径名字</param>
    /// <param name="fileName">文件名字</param>
    /// <param name="pathMul"></param>
    /// <param name="actionList"></param>
    /// <returns></returns>
    public bool GetPathMul(string pathName,string fileName, ref PathComMul pathMul, ref List<ActionData> actionList)
    {
        // Loads the file only when the name is in neither table, then expands a combined path into
        // one PathCom per listed part, failing if any part is still missing after a reload. Each
        // part's actions are added with its frames moved past the parts before it.
        pathMul.Reset();
        // actionList is replaced with a new list before any work, so on failure it is left empty
        // or partly filled.
        actionList = new List<ActionData>();
        if (!SavedPathClient.ContainsKey(pathName) && !SavedPathMul.ContainsKey(pathName))
        {
            loadPath(fileName);
        }

        if (SavedPathMul.ContainsKey(pathName))
        {
            SinglePathMul spm = SavedPathMul[pathName];
            foreach (string pn in spm.PathList)
            {
                if (!SavedPathClient.ContainsKey(pn))
                {
                    loadPath(fileName);
                    if (!SavedPathClient.ContainsKey(pn))
                    {
                        return false;
                    }
                }
                PathCom pc = new PathCom();
                pc.Reset();
                List<ActionData> partActions = null;
                if (!GetPathPoints(pn, ref pc, ref partActions))
                {
                    return false;
                }
                foreach (ActionData ad in partActions)
                {
                    // Example: if pathMul.GetRealCount() returns 120 for the earlier parts, an
                    // action at frame 10 of this part is stored at frame 130.
                    ad.ActionFrame += pathMul.GetRealCount();
                    actionList.Add(ad);
                }
                pathMul.pathComList.Add(pc);
            }
        }
        else
        {
            PathCom pc = new PathCom();
            pc.Reset();
            if (GetPathPoints(pathName, ref pc, ref actionList))
            {
                pathMul.pathComList.Add(pc);
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    //得到路径
    public bool GetPathPoints(string pathName, ref PathCom pathCom, ref List<ActionData> actionList)
    {
        // actionList is replaced by a new list, not cleared, so a caller reference to the old list
        // keeps old data.
        actionList = new List<ActionData>();
        pathCom.ActionList.Clear();
        int failCnt = 0;
        bool haveCopyPathName = false;
        if (!SavedPathClient.ContainsKey(pathName))
        {
            Debug.LogError(pathName + " not exist...");
            return false;
        }
        SinglePath spath = SavedPathClient[pathName];
        // A path with a CopyPathName takes its actions and points from that other path, while its
        // start and end frames, offset, folds and speed scale still come from the original entry.
        if (spath.CopyPathName != string.Empty)
        {
            pathName = spath.CopyPathName;
            if (!SavedPathClient.ContainsKey(pathName))
            {
                return false;
            }
            haveCopyPathName = true;
        }
        foreach (ActionData ad in SavedPathClient[pathName].Actions)
        {
            ActionData ad1 = new ActionData();
            ad1.ActionFrame = ad.ActionFrame;
            ad1.PlayIdleIndex = ad.PlayIdleIndex;
            // Idle-frame actions stay with the PathCom and the rest go to the caller. Only
            // ActionFrame and PlayIdleIndex are copied into new objects, so later edits do not
            // change the cached data.
            if (ad.IsIdleFrame)
            {
                pathCom.ActionList.Add(ad1);
            }
            else
            {
                actionList.Add(ad1);
            }
        }
        pathCom.FirstList = SavedPathClient[pathName].PathPointList;
        int startFrame = spath.CopyStartFrame; int endFrame = spath.CopyEndFrame;
        // Zero or negative copy frames mean the whole path: start at 1 and end at the point count.
        if (startFrame <= 0) startFrame = 1;
        if (endFrame <= 0) endFrame = pathCom.FirstList.Count;
        pathCom.StartFrame = startFrame;
        pathCom.EndFrame = endFrame;
        pathCom.pathChange = new PathChange();
        pathCom.pathChange.offset = new Vector3(spath.Offset.X, spath.Offset.Y, spath.Offset.Z);
        pathCom.pathChange.foldX = spath.FoldX;
        pathCom.pathChange.foldY = spath.FoldY;
        pathCom.pathChange.foldZ = spath.FoldZ;
        pathCom.pathChange.speedScale = spath.SpeedScale;
        failCnt += 1;

        return true;
    }
    //读取所有鱼的配置
    protected virtual void InitFishConfig()
    {
        string fileUrl = "FishFile/FishConfig";
        byte[] data = Singletion<ResourceMgr>.Instance.LoadByteFile(fileUrl, "FishConfig");
        gameConfig = GameConfig.Parser.ParseFrom(data);
        int cnt = 0;
        foreach (FishData fishData in this.gameConfig.FishConfigs)
        {
            // Ids are positions in FishConfigs, starting at 0; a repeated FishModel makes
            // Dictionary.Add throw ArgumentException.
            FishName2IDDic.Add(fishData.FishModel, cnt++);
        }
    }

    private void InitBulletConfig()
    {
        string fileUrl = "FishFile/BulletConfig";
        byte[] data = Singletion<ResourceMgr>.Instance.LoadByteFile(fileUrl, "BulletConfig");
        bulletConfig = BulletConfig.Parser.ParseFrom(data);
        
        BulletCoinfigMap = new Dictionary<int, BulletExtern>();
        foreach (BulletExtern configData in bulletConfig.BulletList)
        {
            BulletCoinfigMap[configData.TurretID * 100 + configData.ConfigID] = configData;
        }
    }


    //通过发射器ID（NetInfo中的Turret）和炮管层数（NetInfo中的trumpetLv）获得子弹的配置表
    public BulletExtern GetBulletExtern(int turretID,int configID)
    {
        // Example: turret 3 with config 2 gives key 302. If that key is missing, the error is
        // logged and key 300 is used, and a missing 300 makes the indexer throw
        // KeyNotFoundException.
        int idTmp = turretID * 100 + configID;
        if (BulletCoinfigMap.ContainsKey(idTmp))
        {
            return BulletCoinfigMap[idTmp];
        }
        else
        {
            Debug.LogError("can not GetBulletExternByConfigID");
            idTmp = turretID * 100;
            return BulletCoinfigMap[idTmp];
        }
    }
    #endregion
}
