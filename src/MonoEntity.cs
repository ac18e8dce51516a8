/*
 * Entity base component that drives one of two animation systems through a single API: the
 * Animator in EntityAnim takes priority, and the legacy Animation in EntityAnim2 is used only when
 * no Animator is set. The public Transform fields are attachment points for effects and
 * expressions. Animator state names are hashed once and cached in a dictionary shared by all
 * instances. ExecuteInEditMode makes the component run in the editor too.
 */
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;

/// <summary>
/// 所有的角色或Monster 基础类
/// </summary>
[ExecuteInEditMode]
public class MonoEntity : MonoBehaviour {
    public Animator EntityAnim;
    public Animation EntityAnim2;
    // 一些表情,特效挂点
    public Transform BackTrans;
	public Transform[] FireTrans;
	public Transform[] HandTrans;

    /// <summary>
    /// Holds the last name passed to PlayAnim even if it was not played; NowAnimTime reads it for
    /// the legacy path.
    /// </summary>
    private string m_NowAnim;
    /// <summary>
    /// Only used when resuming an Animator in PauseAnim(false); SetAnimSpeed alone does not change
    /// EntityAnim.speed.
    /// </summary>
    private float m_AnimSpeed = 1;

	public Transform MiddleTrans;// 头顶挂点
	public Transform BottomTrans;// 身体底部挂点
	public Transform ChestTrans;// 胸部
	public Transform TopTrans;

	void Start () {
       
    }

    public void SetAnimSpeed(float animSpeed)
    {
        m_AnimSpeed = animSpeed;
    }

    public bool HasAnim(string animName)
    {
        if (EntityAnim != null)
        {
            int hashId;
            // The first lookup of a name hashes and caches it; later lookups reuse the stored
            // hash.
            if (!m_animNameHash.TryGetValue(animName, out hashId))
            {
                hashId = Animator.StringToHash(animName);
                m_animNameHash[animName] = hashId;
            }
            // Only layer 0 of the Animator is checked.
            return EntityAnim.HasState(0, hashId);
        }
        else if (EntityAnim2 != null)
        {
            // The legacy indexer returns null for a clip name the component does not hold.
            return EntityAnim2[animName] != null;
        }
        
        return false;
    }

    //玩家动画状态切换
    public void PlayAnim(string animName)
    {
        m_NowAnim = animName;
        if (EntityAnim != null)
        {
            if (HasAnim(animName))
            {
                // Plays from normalized time 0 on layer 0, so calling it for the state already
                // playing restarts it.
                EntityAnim.Play(animName, 0, 0);
            }  
        }
        else if (EntityAnim2 != null)
        {
            if (EntityAnim2[animName] != null)
            {
                // A fade length of 0 switches clips at once.
                EntityAnim2.CrossFade(animName, 0f);
            }
        }
    }

    public bool NowAnimIs(string animName)
    {
        if (EntityAnim != null)
        {
            // While a transition is running, the current state is still the source state, so this
            // reports the old name.
            return EntityAnim.GetCurrentAnimatorStateInfo(0).IsName(animName);
        }
        else if (EntityAnim2 != null)
        {
            return EntityAnim2.IsPlaying(animName);
        }
        return false;
    }

    /// <summary>
    /// 获取当前动画播放进度
    /// </summary>
    /// <returns></returns>
    public float NowAnimTime()
    {
        if (EntityAnim != null)
        {
            // For a looping state normalizedTime goes past 1; the whole part counts completed
            // loops.
            return EntityAnim.GetCurrentAnimatorStateInfo(0).normalizedTime;
        }
        else if (EntityAnim2 != null && m_NowAnim != null && EntityAnim2[m_NowAnim] != null)
        {
            return EntityAnim2[m_NowAnim].normalizedTime;
        }
        // Returns 0 when neither animation component is set.
        return 0;
    }

    public void PauseAnim(bool pause)
    {
        if (EntityAnim != null)
        {
            if (pause)
            {
                // Pausing the Animator sets speed to 0; resuming restores the speed last given to
                // SetAnimSpeed, default 1.
                EntityAnim.speed = 0;
            }
            else
            {
                EntityAnim.speed = m_AnimSpeed;
            }
        }
        else if (EntityAnim2 != null)
        {
            if (pause)
            {
                // The legacy path stops the Animation, and resuming calls Play() with no clip
                // name, which plays the component's default clip.
                EntityAnim2.Stop();
            }
            else
            {
                EntityAnim2.Play();
            }
        }
    }
    
    public void SetAnimTrigger(string triggerName, bool triggerOn)
    {
        if (EntityAnim != null)
        {
            if (triggerOn)
            {
                // Triggers exist only on the Animator; with just a legacy Animation this does
                // nothing.
                EntityAnim.SetTrigger(triggerName);
            }
            else
            {
                EntityAnim.ResetTrigger(triggerName);
            }
        }
    }

    public void CrossFadeAnim(string animName,float transitionTime)
    {
        if (EntityAnim != null)
        {
            // Cross-fades on layer 0 only; nothing happens without an Animator.
            EntityAnim.CrossFade(animName, transitionTime, 0);
        }
    }

    static Dictionary<string, int> m_animNameHash = new Dictionary<string, int>();

    public void SetPosition(Vector2 pos)
    {
        // Maps the 2D point onto the ground plane: (3, 5) becomes world (3, 0, 5).
        transform.position = new Vector3(pos.x, 0, pos.y);
    }

    public void AddPosition(Vector2 pos)
    {
    }
}
