/*
 * Simulates one fired bullet in logic coordinates, frame by frame against the scene's frame
 * counter. MakeBullet builds it from a ShotBullet message. A free bullet gets a constant step
 * toward its target point. A locking bullet gets a step aimed at where its fish is predicted to
 * be. Positions are precomputed into PosList in batches, bouncing off the logic area's edges, and
 * NowPos indexes that list by frames elapsed since the shot frame. Each OnUpdate moves the scene
 * GameObject through Refresh and SetPosition, then decides death by lifetime, lock expiry or
 * collision, recording the hit fish in AttackFishId; Remove destroys that GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using PelroTo;
using System;
public class Bullet
{
	/// <summary>
	/// Seat index that picks this bullet's start point from config.GunPos, so it must be a valid
	/// index into that list (0 to 3 with the four positions Config adds).
	/// </summary>
	public int SeatId;
	public int BulletId;
	public int BulletType;
	public int BulletSpeed;
	/// <summary>
	/// Server frame on which the shot was fired; PosList index 0 belongs to this frame.
	/// </summary>
	public int BeginFrame;
	/// <summary>
	/// Last frame the bullet lives: MakeBullet sets it 10800 frames after BeginFrame, and a locking
	/// bullet shortens it to its predicted flight time.
	/// </summary>
	public int EndFrame;
	/// <summary>
	/// Local tick count in milliseconds from System.Environment.TickCount at creation.
	/// </summary>
	public int bornLocalTime;
	/// <summary>
	/// Frames already elapsed between the shot frame and local creation.
	/// </summary>
	public int existTimeWhenBorn;

	public GameClient NowScene;
	/// <summary>
	/// Logic positions, one per frame since BeginFrame, extended on demand by NowPos.
	/// </summary>
	public List<Vector3> PosList = null;
	public Vector3 Position;
	public bool IsKilled = false;//子弹打中鱼则死亡
	public Vector2 Terminal;//目的地
	public int R = 5;

	/// <summary>
	/// Last logic position passed to SetPosition, used to skip unchanged updates; starts as the
	/// zero vector.
	/// </summary>
	public Vector3 OldPosition;
	public GameObject ModeGameObj;
	/// <summary>
	/// Frames since BeginFrame, recomputed on every NowPos call.
	/// </summary>
	private int NowIndex = 0;
	/// <summary>
	/// Number of positions each PreCalcPosList call appends: 200 for free bullets, or the predicted
	/// flight frames for locking ones.
	/// </summary>
	private int PreCalcFrames = 0;
	/// <summary>
	/// Per-frame step in logic units; NextPos flips the sign of each on a wall bounce, so the
	/// values always hold the current direction.
	/// </summary>
	public float Deltax = 0;
	public float Deltay = 0;

	/// <summary>
	/// Id of the fish this bullet hit, or was locked on when its lifetime ended; 0 until then.
	/// </summary>
	public int AttackFishId = 0;
	public FishCore LockFish = null;   //锁定的Fish

	public int ZuanTouID = 0;

	public int Type;
    #region 外部获取属性
    public int NowPosIndex
    {
        get { return NowIndex; }
    }
    #endregion

    #region Unity回掉事件
    void Start()
	{
	}

	void Update()
	{
	
	}
    #endregion

    #region 子弹的运动模块

    #region 创建初始化子弹
    /// <summary>
    /// The start position is always the seat's gun position, and the server terminal goes through
    /// ReverY2D first. Example for a free bullet: gun (260,50), terminal (560,450) and speed 10
    /// give direction (300,400), normalized to (0.6,0.8), so Deltax is 6 and Deltay is 8.
    /// </summary>
    public static Bullet MakeBullet(GameClient scene, ShotBullet bullet, int bulletId)
    {
        Bullet outBullet = new Bullet();

		outBullet.Type = bullet.Type;

		outBullet.NowIndex = 0;
		outBullet.BulletId = bulletId;
		outBullet.BulletSpeed = bullet.Speed;
		outBullet.NowScene = scene;
		outBullet.SeatId = bullet.SeatId;
		outBullet.BeginFrame = bullet.Frame;
		outBullet.EndFrame = (bullet.Frame + 10800); //子弹寿命 
		outBullet.bornLocalTime = System.Environment.TickCount;
		outBullet.existTimeWhenBorn = scene.GetNowFrame() - bullet.Frame;
		outBullet.PreCalcFrames = 200;
        outBullet.Terminal = MonoSingletion<TinyTransform>.Instance.ReverY2D(new Vector2(bullet.Terminal.X, bullet.Terminal.Y));
        outBullet.IsKilled = false;
		outBullet.PosList = new List<Vector3>();
        outBullet.PosList.Add(scene.config.GunPos[outBullet.SeatId]);
        outBullet.Position = outBullet.PosList[0];
		outBullet.LockFish = scene.FishList.ContainsKey(bullet.LockFishId) ? scene.FishList[bullet.LockFishId] : null;
		outBullet.R = 10;

		outBullet.ZuanTouID = bullet.ZuantouID;

		if (outBullet.LockFish == null)  // 该子弹没有锁定鱼     
		{
			// ( 绑定目标点坐标 -  炮口位置 ）再归一化* 子弹速度 
			Vector2 deltaPos = (outBullet.Terminal - new Vector2(outBullet.PosList[0].x, outBullet.PosList[0].y)).normalized * bullet.Speed;
			outBullet.Deltax = deltaPos.x;
			outBullet.Deltay = deltaPos.y;
			outBullet.PreCalcPosList(outBullet.PosList);

		}
		else
		{
			outBullet.CalcRealFishPos(outBullet.PosList);
		}

		// The GameObject must exist before SetPosition, which reads and writes its transform; it
		// is parented to the scene.
		outBullet.ModeGameObj = new GameObject(outBullet.BulletId + "intralData");
		outBullet.ModeGameObj.SetActive(true);
		outBullet.ModeGameObj.transform.localScale = Vector3.one;
		outBullet.ModeGameObj.transform.parent = scene.transform;

		outBullet.SetPosition(outBullet.Position);
        return  outBullet;
    }
	#endregion

	#region Update

	/// <summary>
	/// Moves the bullet first, then decides whether it dies this frame.
	/// </summary>
	public void OnUpdate()
	{
        if(IsKilled)
        {
            return;
        }
		Refresh();
        if (NowScene.GetNowFrame() > EndFrame)
        {
            IsKilled = true;
        }
		// A locking bullet whose lifetime ends while its fish is alive counts as a hit on that
		// fish, with no collision test.
		if (LockFish != null && NowScene.GetNowFrame() > EndFrame  && !LockFish.IsKilled)     //追踪子弹存在时间到之后攻击锁定的鱼
		{
			IsKilled = true;
			AttackFishId = LockFish.FishId;
			LockFish = null;
		}
		else{
			// A locked fish outside 0..LogicSize drops the lock and skips collision for this
			// frame; from the next frame the bullet is handled as a free bullet.
			if(LockFish != null && (LockFish.LogicTwoPosition.x <0 || LockFish.LogicTwoPosition.x > NowScene.LogicSize.x || LockFish.LogicTwoPosition.y < 0 || LockFish.LogicTwoPosition.y > NowScene.LogicSize.y))
            {
                LockFish = null;
                return;
            }

			if (LockFish == null)
			{
				// Type 1 bullets without a lock get no collision check here.
				if (Type != 1)  //普通子弹的碰撞
				{
					// Collision waits until more than 10 frames have passed since the shot.
					if (NowIndex>10)
					{
						foreach (FishCore fish in NowScene.FishList.Values)   //所有子弹判断碰撞， 子弹飞行的前10帧不判断碰撞
						{
							// CheckFishBeKillByBullet sets IsKilled on a hit; the loop stops at
							// the first such fish, so only one fish is recorded.
							NowScene.CheckFishBeKillByBullet(fish, this);
							if (IsKilled)
							{ AttackFishId = fish.FishId; break; }
						}
					}
				}
			}
			else if (LockFish.IsKilled)         //追踪子弹碰撞时该鱼已死亡置该子弹的鱼为null
			{
				LockFish = null;
			}
		}
	}
	#endregion

	#region  自动更新位置
	/// <summary>
	/// Skips moving while NowPos returns InvalidVec3, which it does before BeginFrame; z is forced
	/// to 0.
	/// </summary>
	public virtual void Refresh()
	{
        Position = NowPos();
        if (Position != Common.InvalidVec3)
        {
            SetPosition(new Vector3(Position.x,Position.y, 0));
        }
	}
	#endregion

	#region 设置Position位置
	/// <summary>
	/// Acts only when the logic position changed. The rotation is set from the old and new scene
	/// positions before the move, so it follows the direction of travel.
	/// </summary>
	public void SetPosition(Vector3 serverPos)
	{

        if (!OldPosition.Equals(serverPos))
        {
            Vector3 position = MonoSingletion<TinyTransform>.Instance.GetLogicToScenePosition(serverPos);
            if (!position.Equals(ModeGameObj.transform.position))
            {
                SetBulletAngle(position, ModeGameObj.transform.position);
                ModeGameObj.transform.position = position;
            }
            OldPosition = serverPos;                    //对比添加
        }
	 
	}
	#endregion

	#region 设置子弹旋转角度
	/// <summary>
	/// Vector2.Angle is unsigned (0 to 180), so the sign is chosen from x, and moving right gives a
	/// negative z angle; moving straight right gives -90.
	/// </summary>
	public void SetBulletAngle(Vector3 newPos, Vector3 oldPos)
	{
		Vector2 direction = newPos - oldPos;
		if (this != null && ModeGameObj != null)
		{
			ModeGameObj.transform.localEulerAngles = new Vector3(0, 0, direction.x > 0 ? -Vector2.Angle(Vector2.up,direction):Vector2.Angle(Vector2.up,direction)); 
		}
	}
	#endregion


	#region 获取指定数组
	/// <summary>
	/// Continues from the last stored point and appends PreCalcFrames new points. Because NextPos
	/// changes Deltax and Deltay on bounces, consecutive calls continue the same bounced path.
	/// </summary>
	public bool PreCalcPosList(List<Vector3> list)
	{
		Vector3 p = list[list.Count - 1];
		for (int i = 0; i < PreCalcFrames; i++)
		{
			p = NextPos(p);
			list.Add(p);
		}
		return true;
	}
	#endregion

	#region 获取下一个子弹坐标
	/// <summary>
	/// Steps by the deltas and mirrors any overshoot back inside 0..LogicSize on each axis,
	/// reversing that delta. Example with LogicSize.x 100: x 98 with Deltax 5 becomes 103, is
	/// reflected to 97, and Deltax becomes -5.
	/// </summary>
	public Vector3 NextPos(Vector3 pos)
	{
		pos.x += Deltax;
		pos.y += Deltay;

		GameClient scene = NowScene;

		if (pos.x >= scene.LogicSize.x)
		{
			pos.x = scene.LogicSize.x - (pos.x - scene.LogicSize.x);
			Deltax = -Deltax;
		}
		else if (pos.x <= 0)
		{
			pos.x = 0- pos.x;
			Deltax = -Deltax;
		}

		if (pos.y >= scene.LogicSize.y)
		{
			pos.y = scene.LogicSize.y - (pos.y - scene.LogicSize.y);
			Deltay = -Deltay;
		}
		else if (pos.y <= 0)
		{
			pos.y = 0- pos.y;
			Deltay = -Deltay;
		}

		return pos;
	}
	#endregion

	#region 获取当前坐标
	/// <summary>
	/// The index is the current frame minus BeginFrame, and earlier frames return InvalidVec3. The
	/// list grows in PreCalcFrames batches until it covers the index.
	/// </summary>
	public Vector3 NowPos()
	{

        NowIndex = NowScene.GetNowFrame() - BeginFrame;
		if (NowIndex < 0)
			return Common.InvalidVec3 ;
		while (PosList.Count <= NowIndex)
		{
			PreCalcPosList(PosList);
		}
		if (NowIndex >= PosList.Count)
			return Common.InvalidVec3;
		
		return PosList[NowIndex];
	}
	#endregion

	#region  追踪子弹计算
	/// <summary>
	/// Finds the first frame count at which the bullet, moving BulletSpeed per frame, covers the
	/// distance from Position (the gun) to the fish's position at that frame. It compares squares
	/// to avoid a square root and stops early if the fish's path ends. Example: speed 10 and a
	/// still fish 95 away give 8100 &lt;= 9025 at 9 frames and 10000 at 10, so framecnt is 10.
	/// </summary>
	public void CalcRealFishPos(List<Vector3> list)
	{
		int framecnt = 0;                                //帧计数  

		int curFrame = BeginFrame;
		int fishFrame = LockFish.GetNowFrame(curFrame + framecnt);   //获取锁定目标的那条鱼所在帧数，射击时间加上帧计数的时间

		// Clamps to the last real frame so GetPos is not asked for a frame past the path.
		if (fishFrame >= LockFish.PosList.GetRealCount())  //实际运动帧数大于实际路径上的帧数
			fishFrame = LockFish.PosList.GetRealCount() - 1;

		Vector3 fishPos = MonoSingletion<TinyTransform>.Instance.LogicThreeToTwoPosition(LockFish.GetPos(fishFrame));   //获取的当前帧数下的鱼的两坐标点  （z=0）   

		while (BulletSpeed * framecnt * BulletSpeed * framecnt <= Vector3.SqrMagnitude(fishPos - Position))   //比较（发射子弹所需时间 * 子弹速度 ）^2与 两者坐标差值的时间（grade*grade = 距离平方 ）
		{
			framecnt += 1;
			fishFrame = LockFish.GetNowFrame(curFrame + framecnt);
			if (fishFrame >= LockFish.PosList.GetRealCount())
				break;
			fishPos = MonoSingletion<TinyTransform>.Instance.LogicThreeToTwoPosition(LockFish.GetPos(fishFrame));
		}

		Terminal = fishPos;
		// 到达预测位置的坐标后   将子弹的射击方向指向预测坐标  通过坐标差值实现锁定
		float x1 = NowScene.config.GunPos[SeatId].x;
		float y1 = NowScene.config.GunPos[SeatId].y;
		float x2 = fishPos.x;
		float y2 = fishPos.y;
		// Aims from the gun position at the predicted point; Atan2 keeps the correct quadrant.
		float radian = Mathf.Atan2(y2 - y1, x2 - x1);
		Deltax = Mathf.Cos(radian) * BulletSpeed;
		Deltay = Mathf.Sin(radian) * BulletSpeed;
		// With framecnt 10 the bullet expires at BeginFrame + 8, and OnUpdate then credits the
		// locked fish if it is still alive.
		EndFrame = BeginFrame + Mathf.Max(0, framecnt - 2);   //追踪子弹的帧数时间更改成当前累计时间
        // Precomputes exactly the predicted flight frames; NowPos adds more batches if needed.
        PreCalcFrames = framecnt;
        PreCalcPosList(list);           //获取新的运动路径列表
    }
	#endregion

	#region Remove移除
	/// <summary>
	/// Destroys the bullet's scene GameObject immediately; no other method here destroys it.
	/// </summary>
	public void Remove()
	{
        GameObject.DestroyImmediate(ModeGameObj);
    }
	#endregion

	#endregion
}
