/*
 * Keeps named pools of copies of a source object, so callers can take instances with Dequeue and
 * hand them back with Enqueue instead of instantiating and destroying them each time. Each sign
 * maps to a PoolData that queues idle instances and counts those handed out. Every instance
 * carries a PoolGameObj component that records its sign and whether it is out. Returns go through
 * that component, optionally after a delay run as a coroutine, which calls the private Enqueue so
 * the owning PoolData keeps or destroys the object. NewPool must run for a sign before Dequeue,
 * and ClearAll empties every pool and destroys the shared root object.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// 游戏物体缓冲池
/// </summary>
public class GameObjectPool
{
    /// <summary>
    /// Shared by all pools and keyed by sign, with one PoolData per sign.
    /// </summary>
    static Dictionary<string, PoolData> m_poolCache = new Dictionary<string, PoolData>();
    /// <summary>
    /// Created by the first NewPool and destroyed by ClearAll; the next NewPool after that creates
    /// it again.
    /// </summary>
    static GameObject m_PoolRoot;
    /// <summary>
    /// 建立缓冲池
    /// </summary>
    /// <param name="sign">缓冲池标识</param>
    /// <param name="forCopy">拷贝物件</param>
    /// <param name="maxCount">最大存储上限</param>
    /// <param name="destroyCopyObj">销毁拷贝对象</param>
    public static void NewPool(string sign,Object forCopy,int maxCount,bool destroyCopyObj = false)
    {
        if (forCopy == null)
        {
            Debug.LogError("Pool error no object:"+sign);
            return;
        }

        if (m_PoolRoot == null)
        {
            m_PoolRoot = new GameObject();
            m_PoolRoot.name = "GameObjectPoolRoot";
        }
        // Assigning by index replaces any pool already registered under this sign instead of
        // throwing, so later returns under that sign go to the new PoolData.
        var data = new PoolData(sign,forCopy,maxCount, destroyCopyObj);
        m_poolCache[sign] = data;
    }

    /// <summary>
    /// 从物件池中获取对象
    /// </summary>
    /// <param name="sign">物件池标识符</param>
    /// <param name="recoveryTime">回收时间（0：取出后 不会回收，>0:时间到后强制回收）</param>
    /// <returns></returns>
    public static GameObject Dequeue(string sign, float recoveryTime = 0)
    {
        if (m_poolCache.ContainsKey(sign))
        {
            // PoolData.Dequeue reuses a queued idle instance when there is one and otherwise
            // instantiates a new copy; either way the alive count goes up by one.
            var poolObj = m_poolCache[sign].Dequeue();
            poolObj.transform.parent = m_PoolRoot.transform;
            // A recoveryTime of 0 or less leaves the object out until a caller passes it to
            // Enqueue.
            if (recoveryTime > 0) poolObj.DoRecovery(recoveryTime);
            return poolObj.gameObject;
        }
        // An unknown sign gives null rather than an error, so callers must check the result.
        return null;
    }
    public static void ResetMaxCount(string sign, int maxCount)
    {
        if (m_poolCache.ContainsKey(sign))
            m_poolCache[sign].ResetMaxCount(maxCount);
    }
    public static int AliveCount(string sign)
    {
        if (m_poolCache.ContainsKey(sign))
            return m_poolCache[sign].AliveCount;
        return 0;
    }
    /// <summary>
    /// 放回物件池中
    /// </summary>
    /// <param name="go"></param>
    public static void Enqueue(GameObject go)
    {
        if (go == null) return;
        // Objects without the pool component did not come from a pool and are destroyed outright.
        var obj = GameUtils.GetComponent<PoolGameObj>(go);
        // DoRecovery with no time returns the object at once; it does nothing if the object is not
        // currently out, so a second Enqueue of the same object is ignored.
        if (obj != null)
            obj.DoRecovery();
        else Object.Destroy(go);
    }

    static void Enqueue(PoolGameObj obj)
    {
        if (obj == null || obj.gameObject == null) return;
        // If the pool was cleared while this object was out, there is nowhere to return it, so the
        // object is destroyed.
        if(m_poolCache.ContainsKey(obj.PoolSign))
            m_poolCache[obj.PoolSign].Enqueue(obj);
        else Object.Destroy(obj.gameObject);
    }

    /// <summary>
    /// 是否存在物件池
    /// </summary>
    /// <param name="sign"></param>
    /// <returns></returns>
    public static bool HasPool(string sign)
    {
        return m_poolCache.ContainsKey(sign);
    }
    /// <summary>
    /// 物件池的下物件总数
    /// </summary>
    /// <param name="sign"></param>
    /// <returns></returns>
    public static int PoolObjCount(string sign)
    {
        if(m_poolCache.ContainsKey(sign))
            return m_poolCache[sign].ObjTotalCount;
        return 0;
    }

    /// <summary>
    /// 清除物件池中内存
    /// </summary>
    /// <param name="sign"></param>
    public static void ClearCache(string sign)
    {
        if (m_poolCache.ContainsKey(sign))
        {
            // Destroy only touches idle instances; instances still out are destroyed later, when
            // they come back through the missing-pool branch of the private Enqueue.
            m_poolCache[sign].Destroy();
            m_poolCache.Remove(sign);
        }
    }
    
    /// <summary>
    /// 缓冲池数据
    /// </summary>
    class PoolData
    {
        Queue<PoolGameObj> m_cache = new Queue<PoolGameObj>();
        string m_sign;
        UnityEngine.Object m_forCopy;
        int m_ObjAlive = 0;
        int m_maxCount;
        bool m_destroySource;
        public PoolData(string poolSign, UnityEngine.Object forCopy,int maxCount = 20,bool destroyCopyObj = false)
        {
            m_sign = poolSign;
            m_forCopy = forCopy;
            m_maxCount = maxCount;
            m_destroySource = destroyCopyObj;
        }

        //当前使用中数量
        public int AliveCount
        {
            get { return m_ObjAlive; }
        }
        public void ResetMaxCount(int maxCount)
        {
            m_maxCount = maxCount;
        }
        //对象总约数 - 池内量 + 使用中的数量
        public int ObjTotalCount
        {
            get { return m_cache.Count + m_ObjAlive; }
        }
        public PoolGameObj Dequeue()
        {
            PoolGameObj poolObj = null;
            if (m_cache.Count > 0)
            {
                poolObj = m_cache.Dequeue();
            }
            else
            {
                // The cast means the source must be a GameObject, either a prefab or an instance.
                GameObject copy = Object.Instantiate(m_forCopy) as GameObject;
                poolObj = GameUtils.GetComponent<PoolGameObj>(copy).Init(m_sign);
            }
            // Marking the instance as dequeued is what lets DoRecovery and _Recovery act on it
            // later.
            poolObj.SetDequeue();
            m_ObjAlive++;
            return poolObj;
        }
        public void Enqueue(PoolGameObj obj)
        {
            // The check runs before the decrement, so the returning object still counts as alive.
            // With a maximum of 2: three out and none idle gives 3 > 2, so the object is
            // destroyed; two out and none idle gives 2 > 2 false, so it is deactivated and queued.
            if (m_ObjAlive + m_cache.Count > m_maxCount)
            {
                Object.DestroyImmediate(obj.gameObject);
            }
            else
            {
                obj.gameObject.SetActive(false);
                m_cache.Enqueue(obj);
            }
            m_ObjAlive--;
        }

        //销毁
        public void Destroy()
        {
            while (m_cache.Count != 0)
            {
                var poolObj = m_cache.Dequeue();
                if (poolObj != null)
                    Object.DestroyImmediate(poolObj.gameObject);
            }
            // The source is destroyed only when the pool was created with destroyCopyObj set; the
            // pool drops its reference to it either way.
            if (m_forCopy != null && m_destroySource)
                Object.DestroyImmediate(m_forCopy);
            m_forCopy = null;
        }
    }

    private class PoolGameObj : MonoBehaviour
    {
        public string PoolSign;   
        float m_delayRecoveryTime;
        bool m_needRecovery;
        bool m_isDequeue;
        Coroutine m_cor;
        /// <summary>
        /// Handles a delayed return that was requested while the object was inactive: the coroutine
        /// starts once the object is enabled again.
        /// </summary>
        void OnEnable()
        {
            if( m_needRecovery && m_isDequeue && m_delayRecoveryTime > 0 ) 
                m_cor = StartCoroutine(DelayRecovery());
        }
        /// <summary>
        /// Unity stops coroutines when the object is disabled; clearing m_cor keeps it from
        /// pointing at a stopped coroutine.
        /// </summary>
        void OnDisable()
        {
            if (m_cor != null)
            {
                StopCoroutine(m_cor);
                m_cor = null;
            }
        }
        public PoolGameObj Init(string sign)
        {
            PoolSign = sign;
            return this;
        }
        public void SetDequeue()
        {
            m_isDequeue = true;
        }
        public void DoRecovery(float time = 0)
        {
            if (!m_isDequeue)
                return;
            // Any pending delay is cancelled, so only the latest request applies.
            if (m_cor != null)
            {
                StopCoroutine(m_cor);
                m_cor = null;
            }
            if (time == 0)
            {
                this._Recovery();
            }
            else
            {
                m_delayRecoveryTime = time;
                // StartCoroutine cannot run on an inactive object, so the request is stored and
                // OnEnable starts it.
                if (gameObject.activeSelf)
                    m_cor = StartCoroutine(DelayRecovery());
                else m_needRecovery = true;
            }
        }
        IEnumerator DelayRecovery()
        {
            yield return Yielders.GetWaitForSeconds(m_delayRecoveryTime);
            _Recovery();
            m_cor = null;
        }
        void _Recovery()
        {
            // m_isDequeue is cleared before the call back into the pool, so a second recovery of
            // the same object stops here.
            if (!m_isDequeue)
                return;
            m_needRecovery = false;
            m_isDequeue = false;
            GameObjectPool.Enqueue(this);
        }
    }
    //清除所有物件池 下次使用 需要重新创建物件池对象
    public static void ClearAll()
    {
        // Only idle instances, and sources where flagged, are destroyed; objects still out find no
        // pool when returned and are destroyed then.
        foreach (var item in m_poolCache)
        {
            item.Value.Destroy();
        }
        m_poolCache.Clear();
        if (m_PoolRoot != null)
            Object.DestroyImmediate(m_PoolRoot);
    }
}
