// Stand-in of Unity's engine (UnityEngine.dll): Animator and the legacy Animation keeping which
// state plays and since when; no pose is computed. A prefab names their clips (m_Clips); an
// Animator's states are its clips, without transitions.
using System;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
    }

    public struct AnimatorStateInfo
    {
        internal int m_Hash;
        internal float m_Time;

        public float normalizedTime { get { return m_Time; } }
        public bool IsName(string name) { return Animator.StringToHash(name) == m_Hash; }
    }

    public class Animator : Behaviour
    {
        AnimationClip[] m_Clips = new AnimationClip[0];
        int m_State;
        float m_Length = 1f;
        float m_Time;       // normalized time when m_Since was taken
        float m_Since;
        float m_Speed = 1f;

        public static int StringToHash(string name)
        {
            int h = 0;
            foreach (char c in name) h = h * 31 + c;
            return h;
        }

        float NormalizedTime { get { return m_Time + (Time.time - m_Since) * m_Speed / m_Length; } }

        public float speed
        {
            get { return m_Speed; }
            set { m_Time = NormalizedTime; m_Since = Time.time; m_Speed = value; }
        }

        public bool HasState(int layerIndex, int stateID) { return Array.Exists(m_Clips, c => StringToHash(c.name) == stateID); }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            AnimationClip c = Array.Find(m_Clips, a => a.name == stateName);
            if (c == null) return;
            m_State = StringToHash(stateName);
            m_Length = Mathf.Max(c.length, 1e-5f);
            m_Time = normalizedTime;
            m_Since = Time.time;
        }

        // The transition is not blended: the state starts at once.
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { Play(stateName, layer, 0f); }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { m_Hash = m_State, m_Time = NormalizedTime }; }

        // Without transitions triggers lead nowhere.
        public void SetTrigger(string name) { }
        public void ResetTrigger(string name) { }
    }

    public sealed class AnimationState
    {
        internal Animation m_Owner;
        internal AnimationClip m_Clip;
        internal float m_Start;

        public float normalizedTime { get { return m_Owner.m_Playing == this ? (Time.time - m_Start) / Mathf.Max(m_Clip.length, 1e-5f) : 0f; } }
    }

    // The legacy animation: one clip plays at a time; Stop rewinds; Play() plays the first clip.
    public class Animation : Behaviour
    {
        AnimationClip[] m_Clips = new AnimationClip[0];
        AnimationState[] m_States;
        internal AnimationState m_Playing;

        public AnimationState this[string name]
        {
            get
            {
                if (m_States == null) m_States = Array.ConvertAll(m_Clips, c => new AnimationState { m_Owner = this, m_Clip = c });
                return Array.Find(m_States, s => s.m_Clip.name == name);
            }
        }

        public bool Play() { return m_Clips.Length > 0 && Play(m_Clips[0].name); }

        public bool Play(string animation)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            s.m_Start = Time.time;
            m_Playing = s;
            return true;
        }

        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public bool IsPlaying(string name) { return m_Playing != null && m_Playing.m_Clip.name == name; }
        public void Stop() { m_Playing = null; }
    }
}
