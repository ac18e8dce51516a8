/*
 * Simulates one fish moving along a configured path, driven by the absolute frame the scene passes
 * to ServerUpdate. MakeNewFish builds the fish from a spawn message and config. Each ServerUpdate
 * then turns the frame into a path index through BeginFrame, the boost list and the path speed
 * scale. It fires due messages and idle actions, moves and turns the model object, and recomputes
 * the collision circles. The index never goes backwards, and GetPos returns Common.InvalidVec3
 * outside the path, which ServerUpdate checks before moving. SetFishDie sends the leave message
 * and destroys the objects made at spawn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google.Protobuf;
using Google.Protobuf.Collections;
using PelroTo;

public class FishCore
{
    public GameObject[] ColliderObjects;
    public FishData fishData;
    public List<FishActionData> actionConfigList;
    public List<ActionData> ActionList;
    /// <summary>
    /// Position in ActionList of the next action to check; ServerUpdate advances it by one each
    /// time that action's frame is reached, so each action is considered once.
    /// </summary>
    private int nowIdleIndex = 0;
    public List<FastData> FastList;
    /// <summary>
    /// Scene-space circles rebuilt by UpdateColliderPos, one per entry of ColliderOrigin, with the
    /// array sized to match ColliderOrigin in MakeNewFish.
    /// </summary>
    public CircleStruct[] ColliderTemp;
    public RepeatedField<ColliderCircle> ColliderOrigin;
    public ColliderCircle ColliderOriginMax;

    #region data
    public int FishId;
    public int FishType;
    public int SkillType;
    public Vector3 LogicTwoPosition;//logic position  y==0
    public int BeginFrame;
    public GameClient NowScene;
    public string PathName;
    public string FishName;
    public string FishModel;
    public int PathLen;
    public PathComMul PosList = new PathComMul();
    public Vector3 Position;
    public int LockSign = -1; //Lock cd tag
    public bool IsKilled;
    public GameObject ModeGameObj;
    public GameObject RedFishSign;
    /// <summary>
    /// Highest path index reached so far; SetNowFrame clamps NowFrameIndex to it so the fish never
    /// moves back along the path.
    /// </summary>
    public int OldFrameIndex;
    public int NowFrameIndex;
    public bool IsDying = false;
    public Vector3 OldPosition;
    /// <summary>
    /// Spawn value used to pick an action when an ActionData has a negative PlayIdleIndex.
    /// </summary>
    private int randomNum;
    public bool FastenOldFish;
    public bool FastenIn;
    public int Toward;
    public float deep;
    public long bornLocalTime;//创建的时间,
    public int existTimeWhenBorn;//创建对象时 存在的时间
    public int existFrame;
    public int currentFrame;
    public int CreateFrame;

    /// <summary>
    /// Previous update's position and rotation; ServerUpdate reuses the rotation when the fish has
    /// not moved, since LookRotation needs a non-zero direction.
    /// </summary>
    private Vector3 oldP = Vector3.zero;
    private Quaternion oldRotation;

    public string enterMessage;
    public string leaveMessage;
    /// <summary>
    /// Timed messages sent by ServerUpdate once NowFrameIndex reaches each PassFrame.
    /// </summary>
    public RepeatedField<MessageTimer> MessageList;
    #endregion
    public bool InScreen;
    public bool IsRedFish()
    {
        return SkillType == (int)PelroTo.FishSkill.FsRedFish;
    }
    /// <summary>
    /// Builds a fish from a spawn message, or returns null when the path cannot be loaded. frame is
    /// the spawn frame, so CreateFrame and existTimeWhenBorn both hold how many frames had passed
    /// since it when the fish is made locally; for example, now 130 and frame 100 give 30.
    /// </summary>
    public static FishCore MakeNewFish(GameClient s, EstablishFish value)
    {
        int fishId = value.FishId;
        int fishType = value.FishType;
        int frame = value.Frame;
        string pathName = value.PathName;

        FishCore result = new FishCore();
        result.bornLocalTime = Environment.TickCount;
        result.existTimeWhenBorn = s.GetNowFrame() - frame;

        string fishName = s.config.gameConfig.FishConfigs[fishType].FishName;
        result.FishName = fishName;
        result.ColliderOrigin = s.config.GetCollider(fishName);
        int colliderNum = result.ColliderOrigin.Count;
        result.ColliderTemp = new CircleStruct[colliderNum];
        for (int i = 0; i < colliderNum; i++)
        {
            result.ColliderTemp[i] = new CircleStruct();
        }

        result.actionConfigList = new List<FishActionData>(s.config.gameConfig.FishConfigs[fishType].FishActionDataList);
        result.FastenOldFish = value.FastenOldFish;
        result.Toward = value.Toward;
        result.FishId = fishId;
        result.FishType = fishType;
        result.BeginFrame = frame;
        result.CreateFrame = s.GetNowFrame() - frame;

        // GetPathMul fills PosList and ActionList through ref; on failure the error is logged and
        // null is returned before any scene object is made.
        if (!s.config.GetPathMul(value.PathName, value.FileName, ref result.PosList, ref result.ActionList))
        {
            Debug.LogError("can not find path pathName = " + value.PathName + " fishID = " + fishId);
            return null;
        }
        // A fresh PathChange is combined with the message: offsets are added, folds toggled by XOR
        // and speed scale multiplied, so each starts from the PathChange defaults.
        result.PosList.pathChange = new PathChange();
        result.PosList.pathChange.offset.x += value.Offset.X;
        result.PosList.pathChange.offset.y += value.Offset.Y;
        result.PosList.pathChange.offset.z += value.Offset.Z;
        result.PosList.pathChange.foldX ^= value.FoldX;
        result.PosList.pathChange.foldY ^= value.FoldY;
        result.PosList.pathChange.foldZ ^= value.FoldZ;
        result.PosList.pathChange.speedScale *= value.SpeedScale;

        result.PathName = pathName;
        result.FishModel = s.config.gameConfig.FishConfigs[fishType].FishModel;
        // Number of usable path points; GetPos and ServerUpdate treat indices at or past it as off
        // the path.
        result.PathLen = result.PosList.GetRealCount();
        result.SkillType = value.SkillType;
        result.Position = Vector3.zero;
        result.IsKilled = false;
        result.NowScene = s;
        result.fishData = s.config.gameConfig.FishConfigs[fishType];

        result.FastList = new List<FastData>();
        // An optional boost carried in the message is stored through AddFast, which makes its
        // frame relative to BeginFrame set just above.
        if (value.FastInfo != null)
        {
            result.AddFast(value.FastInfo.Frame, value.FastInfo.Duration, value.FastInfo.Speed);
        }
        result.randomNum = value.RandomNum;
        //message
        result.MessageList = new RepeatedField<MessageTimer>();
        foreach (var timer in value.MessageList)
        {
            // Each timer is rebuilt as a new MessageTimer, so the PassFrame bumps in ServerUpdate
            // change these objects and not the message's entries.
            result.MessageList.Add(new MessageTimer(timer));
        }
        result.leaveMessage = value.LeaveMessage;
        // Depth comes from Common.deeplist indexed by value.Deep only when the scene enables
        // depth; otherwise it is 0.
        result.deep = s.enableDeep ? Common.deeplist[value.Deep] : 0;

        // Debug spheres, one per collider circle, are made only when the scene shows colliders;
        // any exception while making them is swallowed so the spawn still completes.
        if (s.ShowCollider)
        {
            try
            {
                result.ColliderObjects = new GameObject[result.ColliderOrigin.Count];
                Material m = Resources.Load("PathEdit/Material/PathEdit") as Material;
                for (int i = 0; i < result.ColliderOrigin.Count; i++)
                {
                    result.ColliderObjects[i] = GameObject.CreatePrimitive(PrimitiveType.Sphere);
                    result.ColliderObjects[i].GetComponent<MeshRenderer>().material = m;
                    result.ColliderObjects[i].SetActive(true);
                    result.ColliderObjects[i].transform.parent = s.transform;
                }
            }
            catch (Exception)
            {
            }
        }

        // Empty object that carries the fish transform, parented to the scene, scaled by
        // modeScale, then placed at the first path point; OldPosition is still zero here, so the
        // first rotation faces from the origin toward that point.
        result.ModeGameObj = new GameObject(result.FishId + "intralData");
        result.ModeGameObj.SetActive(true);
        result.ModeGameObj.transform.parent = s.transform;
        result.ModeGameObj.transform.localScale = Vector3.one * s.modeScale;
        result.SetPosition(result.GetPos(0));

        s.FishMessage(result.FishId, value.EnterMessage);

        result.FastenIn = value.FastenIn;
        // Boost at spawn; AddFast takes an absolute frame, and frame equals BeginFrame here,
        // so the boost starts at relative frame 0.
        if (result.FastenIn)
        {
            result.AddFast(frame, Common.FastenInDuration, Common.FastenInSpeed);
        }
        return result;
    }

    /// <summary>
    /// Subclasses can override this to false so that TryFishDie leaves IsKilled false.
    /// </summary>
    public virtual bool Killable { get { return true; } }

    /// <summary>
    /// Advances the fish to an absolute frame. SetNowFrame must run first because the message
    /// timers, the actions and the position all read NowFrameIndex.
    /// </summary>
    public virtual void ServerUpdate(int frame)
    {
        SetNowFrame(frame);
        //Send the message only once when meets the condition.
        foreach (var timer in MessageList)
        {
            // Every timer is checked on each update, and those whose PassFrame the index has
            // reached are sent.
            if (NowFrameIndex >= timer.PassFrame)
            {
                NowScene.FishMessage(FishId, timer.Message);
                timer.PassFrame += 10000000;//avoid called again
            }
        }
        // Only the next action is checked per update, so at most one action is consumed per call
        // even if several are due.
        if (actionConfigList.Count > 0 && ActionList.Count > nowIdleIndex)
        {
            ActionData a = ActionList[nowIdleIndex];
            if (NowFrameIndex >= a.ActionFrame)
            {
                nowIdleIndex++;
                // Actions whose frame is not past CreateFrame are still consumed but do nothing,
                // so a fish made partway along its path does not replay earlier actions; for
                // example, CreateFrame 30 skips an action at frame 20 but plays one at 40.
                if (a.ActionFrame > CreateFrame)
                {
                    int playIndex = a.PlayIdleIndex;
                    // A negative PlayIdleIndex picks an action from the spawn random value; for
                    // example, randomNum 7 with 3 configs gives index 1.
                    if (playIndex < 0)
                    {
                        playIndex = randomNum % actionConfigList.Count;
                    }
                    FishActionData actionData = actionConfigList[playIndex];
                    // Only idle actions are reported to the scene through SendFastFish.
                    if (actionData.IsIdle)
                    {
                        Debug.Log("SendFastFish");
                        Debug.Log(FishId);
                        Debug.Log(NowScene.GetNowFrame());

                        NowScene.SendFastFish(FishId, actionData.ActionFrame * 2, currentFrame, -1, false, null);
                    }
                }
            }
        }
        // The rotation toward the movement direction is kept in oldRotation; when the position is
        // unchanged, the previous rotation stands.
        Position = NowPos();
        Quaternion rotation;
        if (Position == oldP)
        {
            rotation = oldRotation;
        }
        else
        {
            rotation = Quaternion.LookRotation(Position - oldP);
        }
        oldP = Position;
        oldRotation = rotation;
        // Past the end of the path or before its start the update stops here, leaving the model,
        // InScreen and the colliders as they were.
        int index = NowFrameIndex;
        if (PathLen <= index || index < 0)
        {
            return;
        }
        // Position is InvalidVec3 when GetPos falls off the path; in that case the model is not
        // moved, but the colliders are still updated.
        if (Position != Common.InvalidVec3)
        {
            LogicTwoPosition = TinyTransform.Instance.LogicThreeToTwoPosition(Position);
            SetPosition(Position);
            {
                // InScreen requires the 2D logic position to lie strictly inside 0..LogicSize on
                // both axes, so a point on the border counts as off screen.
                if (LogicTwoPosition.x > 0 && LogicTwoPosition.x < NowScene.LogicSize.x && LogicTwoPosition.y > 0 && LogicTwoPosition.y < NowScene.LogicSize.y)
                {
                    InScreen = true;
                }
                else
                {
                    InScreen = false;
                }
            }
        }
        UpdateColliderPos(index);
    }

    /// <summary>
    /// Places each collider circle in scene space for path index index. It first picks three axes
    /// from Toward, then builds each circle's offset from those axes, scales it, adds it to
    /// Position and converts the result to scene coordinates with z at 0.
    /// </summary>
    protected virtual void UpdateColliderPos(int index)
    {
        Vector3 colliderUp = Vector3.zero, colliderForward = Vector3.zero, colliderRight = Vector3.zero;
        switch (Toward)
        {
            // Toward 0 follows the path. With server collider data, the axes come from the path
            // point's stored normals for the current view; otherwise they come from the model
            // object, whose up serves as forward and whose forward serves as up. A view other than
            // side or top leaves all three axes zero.
            case 0:
                if (NowScene.config.userServerColliderData) // 如果是使用的服务端数据采用的值是服务端的
                {
                    PathPoint point = PosList.pathComList[0].FirstList[index];
                    if (NowScene.rootNotify.Fishsee == FishSee.SideView)
                    {
                        colliderForward = new Vector3(point.NormalizedY.X,
                            point.NormalizedY.Y, point.NormalizedY.Z);
                        colliderUp = new Vector3(point.NormalizedZ.X,
                            point.NormalizedZ.Y, point.NormalizedZ.Z);
                        colliderRight = new Vector3(point.NormalizedX.X,
                            point.NormalizedX.Y, point.NormalizedX.Z);
                    }
                    else if (NowScene.rootNotify.Fishsee == FishSee.TopView)
                    {
                        colliderForward = new Vector3(point.NormalizedYtop.X,
                            point.NormalizedYtop.Y, point.NormalizedYtop.Z);
                        colliderUp = new Vector3(point.NormalizedZtop.X,
                            point.NormalizedZtop.Y, point.NormalizedZtop.Z);
                        colliderRight = new Vector3(point.NormalizedXtop.X,
                            point.NormalizedXtop.Y, point.NormalizedXtop.Z);
                    }
                }
                else
                {
                    colliderForward = ModeGameObj.transform.up;
                    colliderUp = ModeGameObj.transform.forward;
                    colliderRight = ModeGameObj.transform.right;
                }
                break;
            // Toward 1 to 6 use fixed axes; for any Toward outside 0 to 6 all axes stay zero and
            // every circle sits at Position.
            case 1:
                colliderRight = Vector3.right;
                colliderForward = Vector3.up;
                colliderUp = -Vector3.forward;
                break;
            case 2:
                colliderRight = -Vector3.forward;
                colliderForward = Vector3.up;
                colliderUp = -Vector3.right;
                break;
            case 3:
                colliderRight = -Vector3.right;
                colliderForward = Vector3.up;
                colliderUp = Vector3.forward;
                break;
            case 4:
                colliderRight = Vector3.forward;
                colliderForward = Vector3.up;
                colliderUp = Vector3.right;
                break;
            case 5:
                colliderRight = -Vector3.right;
                colliderForward = -Vector3.forward;
                colliderUp = Vector3.up;
                break;
            case 6:
                colliderRight = -Vector3.right;
                colliderForward = Vector3.forward;
                colliderUp = -Vector3.up;
                break;
        }

        for (int i = 0; i < ColliderOrigin.Count; i++)
        {
            //碰撞器数据为Logic 设计值
            Vector3 offset = Vector3.zero;
            // Offset X runs along right, Y along forward and Z along up; for example, offset
            // (1,2,0) with Toward 1 gives (1,2,0) in logic space before scaling.
            offset += colliderRight * ColliderOrigin[i].Offset.X;
            offset += colliderForward * ColliderOrigin[i].Offset.Y;
            offset += colliderUp * ColliderOrigin[i].Offset.Z;

            // Folds flip offset components; a fold set both on the whole path and on its first
            // segment flips twice and cancels out.
            if (NowScene.config.userServerColliderData && Toward == 0)  // 如果是使用的服务端数据采用的值是服务端的
            {
                if (PosList.pathChange.foldX)
                {
                    offset.x *= -1;
                }
                if (PosList.pathChange.foldY)
                {
                    offset.y *= -1;
                }
                if (PosList.pathChange.foldZ)
                {
                    offset.z *= -1;
                }
                if (PosList.pathComList[0].pathChange.foldX)
                {
                    offset.x *= -1;
                }
                if (PosList.pathComList[0].pathChange.foldY)
                {
                    offset.y *= -1;
                }
                if (PosList.pathComList[0].pathChange.foldZ)
                {
                    offset.z *= -1;
                }
            }
            // The offset is scaled by the model scale and by the scene-to-logic factor for one
            // unit, bringing it into the same units as Position.
            offset *= NowScene.modeScale * TinyTransform.Instance.GetSceneToLogicScale(1.0f);

            Vector3 colliderPos = Position + offset;
            Vector3 colliderScenePos = TinyTransform.Instance.GetLogicToScenePositionZequal0(colliderPos);

            // The radius grows or shrinks with the circle's logic z through ThreeToTwoScale.
            float scale = TinyTransform.Instance.ThreeToTwoScale(colliderPos.z);

            float radius = ColliderOrigin[i].Radius * NowScene.modeScale * scale;

            ColliderTemp[i].position = colliderScenePos;
            ColliderTemp[i].radius = radius;

            // Debug spheres follow only when shown and only when the array holds an entry for this
            // circle.
            if (NowScene.ShowCollider && ColliderObjects.Length > i)
            {
                ColliderObjects[i].transform.position = colliderScenePos;
                ColliderObjects[i].transform.localScale = radius * Vector3.one;
            }
        }
    }

    /// <summary>
    /// Adds a speed boost starting at absolute frame frame, stored relative to BeginFrame. A boost
    /// starting after the last one ends is appended. One that starts no later than the last ends
    /// but ends later is appended after last.Duration is set to end at the new start. One ending at
    /// or before the last's end is not added. For example, with last 10..30, a new boost at 25 for
    /// 10 is appended, while one at 20 for 5 is not.
    /// </summary>
    public void AddFast(int frame, int duration, float speed)
    {
        frame = frame - BeginFrame;
        FastData f = new FastData() { Frame = frame, Duration = duration, Speed = speed };
        int c = FastList.Count;
        if (c == 0)
        {
            FastList.Add(f);
        }
        else
        {
            FastData last = FastList[c - 1];
            if (last.Frame + last.Duration < frame)
            {
                FastList.Add(f);
            }
            else if (last.Frame + last.Duration >= frame && last.Frame + last.Duration < frame + duration)
            {
                last.Duration = frame - last.Frame;
                FastList.Add(f);
            }
        }
    }

    /// <summary>
    /// Extra path frames gained from boosts by relative frame nowFrame: each started boost adds its
    /// elapsed frames times Speed, truncated to int per boost. For example, a boost at 10 for 20
    /// with Speed 0.5 gives 2 at frame 15 and 10 from frame 30 on.
    /// </summary>
    public int GetFastFrameTime(int nowFrame)
    {
        int total = 0;
        foreach (var f in FastList)
        {
            if (nowFrame >= f.Frame)
            {
                if (nowFrame > f.Frame + f.Duration)
                {
                    total += (int)(f.Duration * f.Speed);
                }
                else
                {
                    total += (int)((nowFrame - f.Frame) * f.Speed);
                }
            }
        }
        return total;
    }



    /// <summary>
    /// Maps an absolute frame to a path index: frames since BeginFrame plus boost frames, times the
    /// path speed scale, truncated. For example, BeginFrame 100, frame 140, 10 boost frames and
    /// scale 1 give index 50.
    /// </summary>
    public int GetNowFrame(int currentFrame)
    {
        int realFrame = currentFrame - BeginFrame;
        int ft = GetFastFrameTime(realFrame);
        return (int)((realFrame + ft) * PosList.GetSpeedScale());
    }


    /// <summary>
    /// Stores frame and the index it maps to, never letting the index drop below the highest
    /// already reached, so an earlier frame passed in leaves the fish where it was.
    /// </summary>
    public void SetNowFrame(int frame)
    {
        currentFrame = frame;
        NowFrameIndex = GetNowFrame(currentFrame);
        if (NowFrameIndex < OldFrameIndex)// avoid index < old
        {
            NowFrameIndex = OldFrameIndex;
        }
        else
        {
            OldFrameIndex = NowFrameIndex;
        }
    }

    /// <summary>
    /// True once the index reaches PathLen; since SetNowFrame never lowers the index, this stays
    /// true after that.
    /// </summary>
    public bool IsFinished()
    {
        return NowFrameIndex >= PathLen;
    }
    public Vector3 NowPos()
    {
        return GetPos(NowFrameIndex);
    }

    public Vector3 NextPos()
    {
        return GetPos(NowFrameIndex + 1);
    }
    /// <summary>
    /// Path point at index, flipped by ReverY3D; indices outside 0..PathLen-1 return
    /// Common.InvalidVec3.
    /// </summary>
    public Vector3 GetPos(int index)
    {
        if (PathLen <= index || index < 0)
        {
            return Common.InvalidVec3;
        }
        Vector3 result = PosList.GetPoint(index);
        //Logic coordinates reverse
        result = TinyTransform.Instance.ReverY3D(result);
        return result;
    }

    /// <summary>
    /// Moves and turns the model to a logic position. The rotation is recomputed only when the
    /// position changed. Its up vector depends on the camera view, and Toward 0 faces the movement
    /// direction while 1 to 6 face fixed directions. Depth is applied afterwards, and the scale
    /// uses the z from before GetDeepPosition together with deep.
    /// </summary>
    protected virtual void SetPosition(Vector3 serverPos)
    {
        if (!serverPos.Equals(OldPosition))
        {
            Vector3 up = Vector3.zero;
            // For a view other than the three handled here, up stays zero.
            if (NowScene.rootNotify.Fishsee == FishSee.SideView)
            {
                up = Vector3.up;
            }
            else if (NowScene.rootNotify.Fishsee == FishSee.TopView)
            {
                up = Vector3.back + new Vector3(0, 0.5f, 0);
            }
            else if (NowScene.rootNotify.Fishsee == FishSee.UpwardView)
            {
                up = Vector3.forward;
            }
            Quaternion q = new Quaternion();
            switch (Toward)
            {
                case 0:
                    q = Quaternion.LookRotation((serverPos - OldPosition), up);
                    break;
                case 1:
                    q = Quaternion.LookRotation(Vector3.back, up);
                    break;
                case 2:
                    q = Quaternion.LookRotation(Vector3.left, up);
                    break;
                case 3:
                    q = Quaternion.LookRotation(Vector3.forward, up);
                    break;
                case 4:
                    q = Quaternion.LookRotation(Vector3.right, up);
                    break;
                case 5:
                    q = Quaternion.LookRotation(Vector3.up, up);
                    break;
                case 6:
                    q = Quaternion.LookRotation(Vector3.down, up);
                    break;
            }
            ModeGameObj.transform.localRotation = q;
        }

        OldPosition = serverPos;
        //主视图的最终渲染坐标需要加上深度... 注意这 里与上面原本的逻辑不同 要先插入输入深度坐标如加 5 再进行缩放 
        float z = serverPos.z;
        serverPos = TinyTransform.Instance.GetDeepPosition(serverPos, deep);
        ModeGameObj.transform.position = serverPos;
        float scale = TinyTransform.Instance.TwoToThreeScale(z, deep);
        ModeGameObj.transform.localScale = scale * NowScene.modeScale * Vector3.one;
    }

    /// <summary>
    /// Marks the fish killed only if Killable; the return value is true either way.
    /// </summary>
    public bool TryFishDie()
    {
        IsKilled = Killable ? true : false;
        return true;
    }

    /// <summary>
    /// Sends the leave message, then destroys the model object and, when colliders are shown, every
    /// debug sphere.
    /// </summary>
    public void SetFishDie()
    {
        NowScene.FishMessage(FishId, leaveMessage);
        GameObject.DestroyImmediate(ModeGameObj);
        if (NowScene.ShowCollider)
        {
            for (int i = 0; i < ColliderOrigin.Count; i++)
            {
                GameObject.DestroyImmediate(ColliderObjects[i]);
            }
        }
    }
}
