/*
 * Turns frame-indexed PathPoint lists into positions. Idle spans from ActionList repeat a point,
 * and PathChange shifts and mirrors the result. PathComMul joins several PathCom segments end to
 * end and applies its own PathChange on top of each segment's own.
 */
using PelroTo;
using System.Collections.Generic;
using UnityEngine;
using Google.Protobuf.Collections;

/// <summary>
/// Transform applied to a path's points: the offset is added first, then each flag mirrors one
/// axis. Clear restores the identity, with speedScale 1.
/// </summary>
public class PathChange
{
    public Vector3 offset;
    public bool foldX;
    public bool foldY;
    public bool foldZ;
    public float speedScale = 1;
    public void Clear()
    {
        offset = Vector3.zero;
        foldX = false;
        foldY = false;
        foldZ = false;
        speedScale = 1;
    }
}

//单条线
public class PathCom
{
    /// <summary>
    /// Shared list of points. Only the entries between StartFrame and EndFrame belong to this path.
    /// </summary>
    public RepeatedField<PathPoint> FirstList;
    public List<ActionData> ActionList;

    public PathChange pathChange;

    public int StartFrame;
    public int EndFrame;

    /// <summary>
    /// Cached length that includes idle frames. A value of 0 means it has not been computed yet,
    /// and Reset sets it back to 0.
    /// </summary>
    public int RealCount;

    public void Reset()
    {
        StartFrame = 0;
        EndFrame = 0;
        RealCount = 0;
        FirstList = null;
        ActionList = new List<ActionData>();
    }

    private int GetFirstCount()
    {
        return EndFrame-StartFrame+1;
    }
    /// <summary>
    /// Offsets from StartFrame-1, so index 1 reads FirstList[StartFrame].
    /// </summary>
    private PelroTo.Vec3 GetFirstPoint(int index)
    {
        return FirstList[StartFrame+index-1].Point;
    }

    /// <summary>
    /// Example: StartFrame 10 and EndFrame 19 give 10 points. With actions idling for 5 and 3
    /// frames the length becomes 18.
    /// </summary>
    public int GetRealCount()
    {
        if (RealCount == 0)
        {
            int idleCount = 0;
            foreach (var action in ActionList)
            {
                idleCount += action.PlayIdleIndex;
            }
            RealCount = GetFirstCount() +idleCount;
        }

        return RealCount;
    }

    /// <summary>
    /// Maps an index on the idle-extended timeline back to an original point index. Actions are
    /// read in list order, each ActionFrame in original indices shifted by the idle frames of
    /// earlier actions.
    /// </summary>
    public Vector3 GetPoint(int index)
    {
        int firstIndex=index;
        //循环动作 重置路径索引到循环开始位置
        int idleSoFar = 0;
        int startPos = 0;
        int endPos = 0;
        foreach (var action in ActionList)
        {
            int actionNum= action.ActionFrame;
            int actionIdleNum = action.PlayIdleIndex;
            int actionTotalNum = actionNum + actionIdleNum;
            startPos = actionNum + idleSoFar;
            endPos = startPos + actionIdleNum;
            idleSoFar += actionIdleNum;
            // Example with one action {ActionFrame 4, PlayIdleIndex 3}: index 2 maps to 2, indexes
            // 4 to 6 hold at 3, and index 8 maps to 8 - 3 = 5.
            if (index < startPos)
            {
                firstIndex = index - (idleSoFar - actionIdleNum);
                break;
            }
            else if (index >= startPos && index < endPos)
            {
                firstIndex = startPos - (idleSoFar - actionIdleNum) - 1;
                break;
            }
            else
            {
                firstIndex= index - idleSoFar;
            }
        }
        if (firstIndex < 0)
        {
            Debug.Log("fffff");
        }

        PelroTo.Vec3 v = null;
        //首先 计算原曲线上的点
        if (firstIndex < GetFirstCount())
        {
            // An index past the original points yields the zero vector instead of a point.
            v =GetFirstPoint(firstIndex);
        }
        else
        {
            
            return new Vector3();
        }
        
        Vector3 p = new Vector3(v.X, v.Y,v.Z);
        //变换执行
        p += pathChange.offset;
        // Mirroring uses fixed extents: x becomes 960 - x (100 becomes 860), y becomes 640 - y,
        // and z changes sign.
        if (pathChange.foldX)
        {
            p.x = 960f - p.x;
        }
        if (pathChange.foldY)
        {
            p.y = 640f - p.y;
        }
        if (pathChange.foldZ)
        {
            p.z = -p.z;
        }
        return p;
    }
}

//合并
public class PathComMul
{
    
    public List<PathCom> pathComList=new List<PathCom>();

    public PathChange pathChange = new PathChange();
    public void Reset()
    {
        pathComList.Clear();
        pathChange.Clear();
    }

    public int GetRealCount()
    {
        int realCount = 0;
        foreach (var item in pathComList)
        {
            realCount += item.GetRealCount();
        }
        return realCount;
    }

    /// <summary>
    /// Reads the first segment's scale, so it needs at least one segment in pathComList.
    /// </summary>
    public float GetSpeedScale()
    {
        return pathComList[0].pathChange.speedScale * pathChange.speedScale;
    }

    /// <summary>
    /// Walks the segments, adding up their lengths until index falls inside one. Example: with
    /// lengths 10 and 8, index 12 becomes index 2 of the second segment.
    /// </summary>
    public Vector3 GetPoint(int index)
    {
        int allCount= 0;
        for (int i=0;i<pathComList.Count;i++)
        {
            var c = pathComList[i];
            int lastAllCount = allCount;

            allCount += c.GetRealCount();

            if (index < allCount)
            {
                // The segment applies its own PathChange first, and this object's PathChange is
                // then applied on top.
                Vector3 comPoint=c.GetPoint(index-lastAllCount);
                //变换执行
                comPoint += pathChange.offset;
                if (pathChange.foldX)
                {
                    comPoint.x = 960f - comPoint.x;
                }
                if (pathChange.foldY)
                {
                    comPoint.y = 640f - comPoint.y;
                }
                if (pathChange.foldZ)
                {
                    comPoint.z = -comPoint.z;
                }
                return comPoint;
            }
        }

        // An index beyond all segments gives the zero vector.
        return new Vector3();
    }
}
