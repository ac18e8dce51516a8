using UnityEngine;
/// <summary>
/// 分数计算的服务器(客户端)
/// </summary>
public class ScoreServer : MonoBehaviour
{
	void Start ()
    {
	}
	
	void Update ()
    {
	}
	/// <summary>
    /// 尝试杀鱼：如果鱼死了那么就完成鱼的死亡逻辑播放
    /// </summary>
    /// <param name="bullet"></param>
    /// <param name="fish"></param>
    /// <param name="score"></param>
    /// <returns></returns>
	public bool TryKillFish(Bullet bullet, FishCore fish, ref long score)
    {
        // An inactive object returns false and leaves score untouched.
        if (gameObject.activeSelf == false)
            return false;
        score = 0;
        // The int Range excludes its maximum, so num is 0..29. Five values in thirty kill the
        // fish, worth a fixed 10.
        var num = Random.Range(0, 30);
        if (num < 5)
        {
            score = 10;
            return true;
        }
        return false;
    }
}
