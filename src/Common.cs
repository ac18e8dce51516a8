/*
 * Holds shared static helpers and constants: a Vec3-to-Vector3 conversion, a sentinel position
 * meaning no position exists, speed settings and numeric tables.
 */
using UnityEngine;
using PelroTo;

public class Common
{
    public static GameServer gameServerInstance;

    #region 鱼矢量转换
    /// <summary>
    /// Copies X, Y and Z into a Unity Vector3.
    /// </summary>
    public static Vector3 Vec3ToVector3(Vec3 v)
    {
        return new Vector3(v.X, v.Y, v.Z);
    }
    #endregion

    #region ResourcePath
    public static string dataPath = Application.streamingAssetsPath;
    /// <summary>
    /// Sentinel that Bullet.NowPos returns when no position exists yet; callers compare against it
    /// instead of using the point.
    /// </summary>
    public static Vector3 InvalidVec3 = new Vector3(-10000, -10000);
    #endregion


    #region 定值
    // 鱼激光加速速度
    public static float FastenOldFishSpeed = 10;
    // 鱼入场加速速度
    public static float FastenInSpeed = 2;
    // 入场速度持续时间
    public static int FastenInDuration = 60;
    // 子弹的倍率表
    public static int[] BulletMultiples = new int[] { 100, 200, 300, 400, 500, 1000, 1500, 2000, 2500, 3000, 3500, 4000, 4500, 5000, 5500, 6000, 6500, 7000 };
    public static float[] deeplist = new float[] {0,400,800,1200,1600,2000,2400,2800,3200,3600,4000,4400};
    #endregion
}
