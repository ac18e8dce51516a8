/*
 * Turns server messages about fish, bullets, catches, speed-ups and view changes into scene
 * objects, and mirrors every change to Lua through FishHelper.CallLuaFunction. Most messages are
 * queued with a frame number and applied only once the frame driver's OnUpdate reaches that frame.
 * Bullets are processed before fish on each update. StartUpdate must run first, because Init
 * creates every collection and also sets up the perspective camera and background that the
 * TinyTransform coordinate helper relies on.
 */
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PelroTo;
using VeltaDex;
using System.Linq;

public class GameClient : MonoBehaviour,UpdateInterface
{

	public Config config;
	public ScoreServer scoreServer;
	public Vector2 LogicSize;
	public Canvas canvas;
	public Camera SceneCamera;
	public GameObject Background;
	[HideInInspector]
	public RootNotify rootNotify;
	public bool ShowCollider;

	//控制包括鱼的生成和打死的逻辑
	//字典对应正常的鱼的ID
	protected Dictionary<int,Transform> FishIDText;
	/// <summary>
	/// Both label dictionaries are created only when AppConst.DebugMode is set. They map a fish or
	/// bullet id to a red or white TextMesh label that follows the object.
	/// </summary>
	protected Dictionary<int,Transform> BulletIDText;
	/// <summary>
	/// The latest frame handed in by StartUpdate or OnUpdate. All queued messages are compared
	/// against it.
	/// </summary>
	private int NowFrame;
	public Dictionary<int,FishCore> FishList;
	/// <summary>
	/// Creation and view-change messages waiting for their frame. An entry leaves the list only
	/// after it has been processed in updateFish.
	/// </summary>
	protected List<EstablishFish> ReadyEstablishFishWithMsgList;
	/// <summary>
	/// Pending catches keyed by fish id, so a second catch for the same fish overwrites the first.
	/// </summary>
	protected Dictionary<int,CatchFish> ReadyRemoveFishList;
	/// <summary>
	/// Next bullet id. It grows on every AddReadyBullet call, even when no bullet is made, so ids
	/// are never reused.
	/// </summary>
	private int BulletId;
	private List<ShotBullet> ReadyEstablishBulletList;
	/// <summary>
	/// Stack of saved rootNotify copies: an incoming view message pushes one and an outgoing one
	/// pops it.
	/// </summary>
	List<RootNotify> RootList;

	public Dictionary<int,Bullet> BulletList;

	/// <summary>
	/// Shared scratch list of ids to remove after a loop, because the collections cannot change
	/// while they are being enumerated. It is cleared after each use.
	/// </summary>
	private List<int> Temp;



	public bool IsNeedLua = true;
	public bool IsEditor = true;

	private LuaTable luaScence;
	public  LuaTable LuaScene { get { return luaScence; } }

	public float modeScale = 3.125f;

	public bool enableDeep = true;

	/// <summary>
	/// Allocates all queues and maps, resets rootNotify to top view with Yuzhen off, and optionally
	/// starts Lua. Calling it again discards anything still queued.
	/// </summary>
	public void Init()
	{
		InitSceneScalePersp();

		if (AppConst.DebugMode)
		{
			FishIDText = new Dictionary<int, Transform>();
			BulletIDText = new Dictionary<int, Transform>();
		}
		FishList = new Dictionary<int, FishCore>();

		ReadyEstablishFishWithMsgList = new List<EstablishFish>();
		ReadyRemoveFishList = new Dictionary<int, CatchFish>();
		ReadyEstablishBulletList = new List<ShotBullet>();

		BulletList = new Dictionary<int, Bullet>();

		RootList = new List<RootNotify>();

		rootNotify = new RootNotify();
		rootNotify.Fishsee = FishSee.TopView;
		rootNotify.Yuzhen = false;

		Temp = new List<int>();

		if (IsNeedLua == true)
		{
			InitLua();
        }
    }

	public void InitLua()
	{
		// In editor mode an existing Lua state makes this return before InitStart and
		// PathMain.lua, so a second call does not load the scripts twice. Otherwise a fresh state
		// is created first. At play time the manager's current state is used.
		if (IsEditor == true)
		{
			if(MonoSingletion<LuaManager>.Instance.GetLuaState() != null)
			{
				return;
            }

			MonoSingletion<LuaManager>.Instance.NewLuaState();
        }

        MonoSingletion<LuaManager>.Instance.InitStart();

        LuaState lua = MonoSingletion<LuaManager>.Instance.GetLuaState();
        lua.DoFile("PathMain.lua");

        // The Init function defined by PathMain.lua receives this GameObject. The function handle
        // is disposed once the call returns.
        LuaFunction func = lua.GetFunction("Init");
        func.Call(this.gameObject);
        func.Dispose();
    }

	public void CloseLua()
	{
		MonoSingletion<LuaManager>.Instance.CloseInEdit();
	}

	/// <summary>
	/// Sets up a perspective camera so that the z=0 plane shows exactly GridHeightInScene units
	/// vertically. The background is then sized to fill the view at its depth.
	/// </summary>
	private void InitSceneScalePersp()
	{
		var center = Vector2.zero;
		GameCamera gameCamera = SceneCamera.GetComponent("GameCamera") as GameCamera;
		var res = gameCamera.GetResolusion();
		var screenW = res.x;
		var screenH = res.y;

		float backPlaneDisatnce = 9f;
		//鱼的深度常量
		float FishToCamGridDistance = 5f;

		//玩家摄像机形成近、远平面常量
		float GridHeightInScene = FishToCamGridDistance * 2f;
		float aspect = screenW / screenH;
		float cameraFov = 30f;
		// Worked example: 5 / tan(30°) ≈ 8.66. With a 60° vertical field of view, the half-height
		// seen at z=0 is tan(30°)·8.66 = 5, giving a total height of 10.
		float cameraDistance = FishToCamGridDistance / Mathf.Tan(cameraFov * Mathf.Deg2Rad);
		
		// 8.66 + 9·10 = 98.66, the distance from the camera to the background plane at z=90. The
		// far clip plane sits just beyond it.
		float maxFishZ = cameraDistance + backPlaneDisatnce * GridHeightInScene;
		
		//玩家摄像机设定位置和参数
		SceneCamera.orthographic = false;
		SceneCamera.fieldOfView = 2 * cameraFov;
		SceneCamera.transform.position = new Vector3(center.x, center.y, -cameraDistance);
		SceneCamera.nearClipPlane = 0.001f;
		
		SceneCamera.farClipPlane = maxFishZ + 0.01f;
		
		//背景版设置（按远平面大小设置）计算背景版的大小
		float backPlaneHeight = Mathf.Tan(cameraFov * Mathf.Deg2Rad) * maxFishZ * 2;
		// Height is 2·tan(30°)·98.66 ≈ 113.9. Because the plane lies exactly maxFishZ in front of
		// the camera, this is the full visible cross-section there, and the width follows from the
		// screen aspect.
		float backPlaneWidth = aspect * backPlaneHeight;
		
		Background.transform.localScale = new Vector3(backPlaneWidth, backPlaneHeight, 1);
		Background.transform.position = new Vector3(center.x, center.y, backPlaneDisatnce * GridHeightInScene);
		
		MonoSingletion<TinyTransform>.Instance.Init(SceneCamera, canvas, cameraDistance, LogicSize, screenW, screenH);
	}

	/// <summary>
	/// Children are copied into an array first, because destroying them while enumerating the
	/// transform would change the set being walked. Lua is told to clear its own objects, and in
	/// editor mode the Lua state is then closed.
	/// </summary>
	public void ClearAllChildren()
	{
		GameObject[] AllChildren = new GameObject[this.transform.childCount];
		int i = 0;
		foreach (Transform child in this.transform)
		{
			AllChildren[i] = child.gameObject;
			i++;
		}

		foreach (var obj in AllChildren)
		{
			DestroyImmediate(obj);
		}

		FishHelper.CallLuaFunction("ClearAllChildren");

		if (IsEditor && MonoSingletion<LuaManager>.Instance.GetLuaState() != null)
		{
			CloseLua();
		}
	}

	/// <summary>
	/// Unlike RecivCreateFish, this creates the fish at once rather than queuing it. Each listed
	/// speed-up is then attached to the new fish.
	/// </summary>
	public void RecivSceneFishs (SceneFishs sceneFishs)
	{
		FishCore fish = NewFish(sceneFishs.Fishs);
		if(fish != null)
		{
			foreach (var fast in sceneFishs.Fasts)
			{
				fish.AddFast(fast.Frame,fast.Duration,fast.Speed);
			}
		}
	}

	/// <summary>
	/// Only queues the message; updateFish creates the fish once its Frame is reached.
	/// </summary>
	public void RecivCreateFish(EstablishFish respmsg)
	{
		if (ReadyEstablishFishWithMsgList == null)
		{
			Debug.LogWarning("ReadyEstablishFishWithMsgList is null!");
			ReadyEstablishFishWithMsgList = new List<EstablishFish>();
		}
		if (respmsg == null) {
			Debug.LogError("RecivCreateFish EstablishFish message is null");
		}
		ReadyEstablishFishWithMsgList.Add(respmsg);
	}

	public void RecivUserOperation(UserOperation operation)
	{
		
	}
	//外部对服端发来数据的调用
	public void EndZuanTou(EndZuanTou msg)
	{
		// Removes only the first bullet whose ZuanTouID matches. The break is needed because
		// RemoveBullet changes BulletList while it is being enumerated.
		foreach (var bullet in BulletList.Values)
		{
			if (bullet.ZuanTouID == msg.ZuantouID)
			{
				RemoveBullet(bullet);
				break;
			}
		}
	}

	public void RecivCatchFish(CatchFish fish)
	{
		ReadyRemoveFishList[fish.FishId] = fish;
		
	}

	/// <summary>
	/// Awake runs in play mode, so IsEditor stays true only when the methods are driven without it.
	/// In that case InitLua manages its own Lua state.
	/// </summary>
	void Awake()
	{
		IsEditor = false;
    }

	/// <summary>
	/// Called once by the frame driver before any OnUpdate. It records the starting frame and then
	/// builds all state through Init.
	/// </summary>
	public void StartUpdate(int frame)
	{
		NowFrame=frame;
		Init();
	}

	void Update()
	{
    }

	public int GetNowFrame()
	{
		return NowFrame;
	}

	public void AddBullet(ShotBullet bullet)
	{
		// At most 50 bullets can wait at once. Further shots are dropped and only logged.
		if(ReadyEstablishBulletList.Count<50)
		{
			ReadyEstablishBulletList.Add(bullet);
		}
		else
		{
			Debug.Log("子弹过多");
		}
	}

	public void AddReadyBullet(ShotBullet bullet)
	{
		// The id is taken from BulletId and advanced after the call, whether or not MakeBullet
		// returns a bullet.
		Bullet newBullet=Bullet.MakeBullet(this, bullet, BulletId);

		if (newBullet != null) {

			FishHelper.CallLuaFunction<int, int, GameObject,  Vector2, int>("CreateBull",
				newBullet.BulletId, newBullet.SeatId, newBullet.ModeGameObj, newBullet.Terminal, newBullet.Type);

			if (AppConst.DebugMode)
			{
                // The debug label is parented to this client and placed at the bullet model's
                // local position. Layer 5 is the UI layer.
                GameObject o = new GameObject(newBullet.BulletId + "Text");
                o.transform.SetParent(this.transform);
                o.transform.localScale = Vector3.one;
                o.transform.localPosition = newBullet.ModeGameObj.transform.localPosition;
                o.layer = 5;

                TextMesh text = o.AddComponent<TextMesh>();
                text.text = newBullet.BulletId.ToString();
                text.color = Color.red;
                text.fontStyle = FontStyle.Bold;
                text.characterSize = 0.2f;
                text.anchor = TextAnchor.MiddleCenter;

                BulletIDText[newBullet.BulletId] = o.transform;
            }

            BulletList.Add(newBullet.BulletId, newBullet);
		}
		BulletId++;
	}

	void updateBullet()
	{
		// At most one due bullet is spawned per update. The break makes removing it from the list
		// safe during the foreach. For example, three bullets due at frame 10 appear on three
		// successive updates.
		foreach (var bulletInfo in ReadyEstablishBulletList)
		{
			if(bulletInfo.Frame<=NowFrame)
			{
				AddReadyBullet(bulletInfo);
				ReadyEstablishBulletList.Remove(bulletInfo);
				break;
			}
        }

		List<Bullet> removeList = new List<Bullet>();
		foreach (var bullet in BulletList.Values)
		{	
			// Bullets already killed (for example by a hit) are skipped. The second IsKilled check
			// below catches those killed during their own OnUpdate, and they are removed after the
			// loop because the dictionary cannot change while it is enumerated.
			if (bullet.IsKilled)
			{
				continue;
			}

			bullet.OnUpdate();
	
			if (AppConst.DebugMode)
			{
				Transform t;
				BulletIDText.TryGetValue(bullet.BulletId, out t);
				if (t == null) return;
				t.localPosition = MonoSingletion<TinyTransform>.Instance.SceneThreeToTwoPosition (bullet.ModeGameObj.transform.localPosition);
			}
				                   
			FishHelper.CallLuaFunction<int, int, GameObject,  int>("UpdateBull",
				bullet.BulletId, bullet.SeatId, bullet.ModeGameObj, bullet.NowPosIndex);

			if (bullet.IsKilled == true)
			{
				removeList.Add(bullet);
			}
		}

		foreach (var bullet in removeList)
		{
			RemoveBullet(bullet);
        }
    }

	public void RemoveBullet(Bullet bullet)
	{
		// Guards against a second removal, such as EndZuanTou and updateBullet both reaching the
		// same bullet. Lua is told before the bullet cleans itself up.
		if (!BulletList.ContainsKey(bullet.BulletId)) return;

		if (AppConst.DebugMode)
		{
			Transform t = BulletIDText[bullet.BulletId];
			if(t != null)
			{
				Destroy(t.gameObject);
				BulletIDText.Remove(bullet.BulletId);
			}
		}

		FishHelper.CallLuaFunction<int, int, int, int>("RemoveBull",
			bullet.BulletId, bullet.SeatId, bullet.AttackFishId, bullet.Type);

		bullet.Remove();
		BulletList.Remove(bullet.BulletId);
	}

	void RootMessageExe(RootEnum message)
	{
        // None resets to side view and clears Yuzhen. The view values change only the view, and
        // Yuzhen sets only the flag.
        if (message == RootEnum.None)
        {
            rootNotify.Fishsee = FishSee.SideView;
            rootNotify.Yuzhen = false;
        }
        else if (message == RootEnum.SideView)
		{
			rootNotify.Fishsee = FishSee.SideView;
        }
        else if (message == RootEnum.UpwardView)
        {
            rootNotify.Fishsee = FishSee.UpwardView;
        }
        else if (message == RootEnum.TopView)
        {
			rootNotify.Fishsee = FishSee.TopView;
        }
        else if (message == RootEnum.Yuzhen)
        {
            rootNotify.Yuzhen = true;
        }
	}

	/// <summary>
	/// Runs three passes per frame: due creation and view messages, then due catches, then updating
	/// or removing live fish. Creation comes first so that a fish created and caught in the same
	/// frame can die in that same update.
	/// </summary>
	void updateFish()
	{
		//改变作业顺序，先创建后销毁
		foreach (var msg in ReadyEstablishFishWithMsgList)
		{
			if (msg.Frame <= NowFrame)
			{
				// A RootMessageIn pushes a copy of the current view state and applies the new one.
				// A later RootMessageOut restores whatever was saved, so nested In/Out pairs
				// unwind in order.
				if (msg.RootMessageIn != RootEnum.None)
				{
					Debug.Log("rootIn:" + msg.RootMessageIn);
					RootList.Add(new RootNotify(rootNotify));
					RootMessageExe(msg.RootMessageIn);
				}
				else if (msg.RootMessageOut != RootEnum.None)
				{
					Debug.Log("rootOut:" + msg.RootMessageOut);
					rootNotify = RootList[RootList.Count - 1];
					RootList.RemoveAt(RootList.Count - 1);
				}
				else
				{
					NewFish(msg);
				}
				
				// The message is recorded for removal whatever kind it was, so view messages are
				// consumed just like creations.
				Temp.Add (msg.FishId);

			}
		}
		// Removes, for each recorded id, the first queued message with that FishId.
		foreach (var id in Temp)
		{
			//创建完毕	
			foreach (var msg in ReadyEstablishFishWithMsgList)
			{
				if (id == msg.FishId)
				{
					ReadyEstablishFishWithMsgList.Remove(msg);
					break;
				}
			}
		}
		Temp.Clear ();

		//removeFish
		foreach (var removeFish in ReadyRemoveFishList.Values)
		{
			if(removeFish.Frame<=NowFrame)
			{
				// A catch for a fish that is not in FishList yet stays queued and is retried on
				// later frames.
				if(FishList.ContainsKey(removeFish.FishId))
				{
                    FishList[removeFish.FishId].TryFishDie();
					Temp.Add (removeFish.FishId);
				}
			}
		}
		foreach (var id in Temp)
			ReadyRemoveFishList.Remove(id);
		Temp.Clear ();


		// Killed fish are collected for removal. Live fish advance to NowFrame, report to Lua, and
		// are also removed once finished, after Lua receives FishDie with false for a normal exit.
		foreach (var item in FishList)
		{
			var id = item.Key;
			FishCore fish = item.Value;
			//删除死掉的鱼	
			if (fish.IsKilled)
			{
			
				Temp.Add (id);
			}
			else
			{
				fish.ServerUpdate (NowFrame);

				if (AppConst.DebugMode)
				{
					Transform t = FishIDText [fish.FishId];
					t.localPosition = MonoSingletion<TinyTransform>.Instance.SceneThreeToTwoPosition (fish.ModeGameObj.transform.localPosition);
				}


				FishHelper.CallLuaFunction <FishItem,  bool>("FishUpdate", 
					new FishItem (fish.FishId, fish.FishType, fish.SkillType, fish.ModeGameObj,fish.Position, fish.FishModel, fish.InScreen, fish.FishName), fish.InScreen);
				
				if (fish.IsFinished () == true)
				{
					Temp.Add (id);

					//正常死亡退场
					FishHelper.CallLuaFunction <int,bool> ("FishDie", fish.FishId, false);
				}

			}
		}
		// Removal is deferred to this loop because FishList is still being enumerated above.
		foreach (var id in Temp)
		{
			RemoveFish(id);

			if (AppConst.DebugMode)
			{
				Transform t = FishIDText [id];
				Destroy (t.gameObject);
				FishIDText.Remove (id);
			}
		}
		Temp.Clear ();
	}

	/// <summary>
	/// Bullets are updated before fish on every frame.
	/// </summary>
	public void OnUpdate(int frame)
	{
		NowFrame=frame;
		updateBullet ();
		updateFish ();
	}

	/// <summary>
	/// Uses the dictionary indexer, so an id that is not present throws a KeyNotFoundException
	/// rather than being ignored.
	/// </summary>
	public void RemoveFish(int fishId)
	{
		FishList[fishId].SetFishDie();
        FishList.Remove(fishId);
	}
		
	/// <summary>
	/// MakeNewFish may return null, and then nothing is registered or sent to Lua.
	/// </summary>
	private FishCore NewFish(EstablishFish value)
	{
		FishCore fish=FishCore.MakeNewFish(this,value);
		if(fish!=null)
		{
			FishHelper.CallLuaFunction<FishItem>("CreateFish", new FishItem(fish.FishId, fish.FishType,fish.SkillType, fish.ModeGameObj, fish.Position, fish.FishModel, fish.InScreen, fish.FishName));

			// The special id -2 speeds up every fish already in FishList for 10000 frames from
			// this message's frame. The new fish is added only afterwards, so it is not affected.
			if(fish.FastenOldFish)
			{
				SendFastFish(-2,10000,value.Frame,Common.FastenOldFishSpeed,false);
			}

			FishList[value.FishId] = fish;

			if (AppConst.DebugMode)
			{
				GameObject o = new GameObject(fish.FishId + "Text");
				o.transform.SetParent(this.transform);
				o.transform.localScale = Vector3.one;
				o.transform.localPosition = MonoSingletion<TinyTransform>.Instance.SceneThreeToTwoPosition (fish.ModeGameObj.transform.localPosition);
				o.layer = 5;

				TextMesh text = o.AddComponent<TextMesh>();
				text.text = fish.FishId.ToString();
				text.fontStyle = FontStyle.Bold;
				text.characterSize = 0.2f;
				text.anchor = TextAnchor.MiddleCenter;

				FishIDText[value.FishId] = o.transform;
			}
			
		}
		
		return fish;
    }

	/// <summary>
	/// The bullet's world position counts as a point and is compared against each collider circle
	/// using half its radius. Squared distances avoid a square root. Example: a circle at (0,0)
	/// with radius 2 gives a threshold of 1, so a point at (0.8,0.5) with squared distance 0.89 is
	/// a hit.
	/// </summary>
	public void CheckFishBeKillByBullet(FishCore fish, Bullet bullet)
	{
		if (fish.IsKilled == false)
		{

			Vector2 p = bullet.ModeGameObj.transform.position;
			bool bHit = false;
			foreach (CircleStruct c in fish.ColliderTemp)
			{

				Vector2 v = c.position;
				float r = c.radius / 2;
				//子弹碰撞为点
				if ((p - v).SqrMagnitude() < r * r)
				{
					bHit = true;
					break;
				}

			}

			if (bHit)
			{
				FishHelper.CallLuaFunction("CollideFish", bullet.BulletId, fish.FishId);

				long score = 0L;
				// 调用计分服务，判断是否能打死，若返回 true，则处理该鱼死亡逻辑
				// 否则就不处理
				if (scoreServer.TryKillFish(bullet, fish, ref score))
				{
					fish.TryFishDie();
				}
				
				// Any hit uses up the bullet, whether or not the score server let the fish die.
				bullet.IsKilled = true;

			}

		}
	}

	public void FishMessage(int fishID,string message)
	{
		// Null or empty messages are not forwarded to Lua.
		if (message != null && message != string.Empty)
		{
			FishHelper.CallLuaFunction<int, string>("FishMessage", fishID, message);
		}
	}


	public void RecivFastFishs(FastEscape data)
	{
		foreach(var d in data.FishList)
		{
			SendFastFish(d,data.Duration,data.Frame,data.Speed,data.ShowEffect,data);
		}
	}

	public void RecivRootNotify(RootNotify notify)
	{
		rootNotify=notify;
	}

	/// <summary>
	/// Id -2 applies Common.FastenOldFishSpeed to all live fish and ignores speed. A live id gets
	/// the given speed-up directly. An id that is not live yet stores data on any queued creation
	/// message with that id, leaving duration, frame and speed unused.
	/// </summary>
	public void SendFastFish(int fishId,int duration,int frame,float speed,bool effect,FastEscape data = null)
	{
        if (fishId == -2)
        {
            foreach (var f in FishList.Values)
            {
                f.AddFast(frame, duration, Common.FastenOldFishSpeed);
            }
        }
        else if (FishList.ContainsKey(fishId))
        {
            FishList[fishId].AddFast(frame, duration, speed);
        }
        else
        {
            foreach (var m in ReadyEstablishFishWithMsgList)
            {
                if (m.FishId == fishId)
                {
                    m.FastInfo = data;
                }
            }
        }
    }

	public void EndUpdate(int frame)
	{
		ClearAllChildren();
	}

	public void GameStart(GameStart gameStart)
	{
		rootNotify = gameStart.RootNotify;
	}

	/// <summary>
	/// The screen point is mapped to the z=0 scene plane and tested against every collider at full
	/// radius. Every fish hit is returned, so the list may hold several ids or none.
	/// </summary>
	public List<int> GetFishByScreenPoint(Vector2 v2)
	{
		v2 = MonoSingletion<TinyTransform>.Instance.GetScreenToScenePositionZequal0 (v2);

		List<int> fishList = new List<int> ();
		foreach (var item in FishList)
		{
			FishCore fishCore = item.Value;
			bool bHit = false;
			foreach (CircleStruct c in fishCore.ColliderTemp)
			{

				Vector2 v = c.position;
				float r = c.radius;
				//点击点与碰撞圆判定
				if ((v2 - v).SqrMagnitude() < r * r)
				{
					bHit = true;
					break;
				}

			}

			if (bHit)
			{
				fishList.Add (fishCore.FishId);
			}
		}
		return fishList;
	}

	//游戏路径测试的回调
	private List<Vector3> testPosSave = new List<Vector3> ();
	private List<Vector3> testBulletSave = new List<Vector3> ();
	/// <summary>
	/// Replaces the stored test points. Entries with FishType -1 are kept as bullet positions and
	/// all others as fish positions, each converted by ReverY3D.
	/// </summary>
	public void FishPathTest(FishGroupTest fishGroupTest)
	{
		testPosSave.Clear ();
		testBulletSave.Clear ();

		foreach (FishTest fishTest in fishGroupTest.Group)
		{
			Vector3 pos = new Vector3 ();
			pos.x = fishTest.Position.X;
			pos.y = fishTest.Position.Y;
			pos.z = 0;

			pos = MonoSingletion<TinyTransform>.Instance.ReverY3D (pos);
			if (fishTest.FishType == -1) 
			{
				testBulletSave.Add (pos);
			} 
			else 
			{
				testPosSave.Add (pos);
			}
		}
	}

	/// <summary>
	/// Draws the saved test points as small wire spheres: fish in blue and bullets in green.
	/// </summary>
	void OnDrawGizmos()
	{
		Gizmos.color = Color.blue;
		for (int i = 0; i < testPosSave.Count; i++)
		{
			Gizmos.DrawWireSphere(MonoSingletion<TinyTransform>.Instance.GetLogicToScenePositionZequal0(testPosSave[i]), 0.1f);
		}

		Gizmos.color = Color.green;
		for (int i = 0; i < testBulletSave.Count; i++)
		{
			Gizmos.DrawWireSphere(MonoSingletion<TinyTransform>.Instance.GetLogicToScenePositionZequal0(testBulletSave[i]), 0.1f);
		}
	}
}
