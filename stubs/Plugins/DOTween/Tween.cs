// Stand-in of the DOTween plug-in: tweens of a Transform's scale and local position, run over the
// engine's frames by a component on a "[DOTween]" object, with eases and a completion callback. A
// tween whose target is destroyed is killed without its callback, as in DOTween's safe mode.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Unset = 0, Linear = 1, InQuad = 5, OutQuad = 6, InBack = 26, OutBack = 27 }
    public enum LoopType { Restart, Yoyo, Incremental }
    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }
    public enum PathType { Linear, CatmullRom }
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        internal UnityEngine.Object m_Target;
        internal float m_Duration;
        internal float m_Elapsed;
        internal Ease m_Ease = Ease.OutQuad;
        internal TweenCallback m_OnComplete;
        internal Action m_Begin;
        internal Action<float> m_Apply;

        // Advances by dt seconds; true when the tween is over.
        internal bool Step(float dt)
        {
            if (m_Target == null)
            {
                m_OnComplete = null;
                return true;
            }
            if (m_Begin != null) m_Begin();
            m_Begin = null;
            m_Elapsed += dt;
            float t = m_Duration > 0 ? Mathf.Clamp01(m_Elapsed / m_Duration) : 1f;
            m_Apply(Evaluate(t));
            return t >= 1f;
        }

        float Evaluate(float t)
        {
            const float s = 1.70158f;
            switch (m_Ease)
            {
                case Ease.Linear: return t;
                case Ease.InQuad: return t * t;
                case Ease.InBack: return t * t * ((s + 1) * t - s);
                case Ease.OutBack: t -= 1; return t * t * ((s + 1) * t + s) + 1;
                default: return t * (2 - t);
            }
        }
    }

    public class Tweener : Tween { }
    public sealed class Sequence : Tween { }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.m_Ease = ease; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.m_OnComplete = action; return t; }
    }

    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return To(target, () => target.localScale, v => target.localScale = v, endValue, duration, Vector3.one);
        }

        /// <summary>
        /// snapping is ignored in both local-move shortcuts; in DOTween, true rounds the tweened
        /// values to whole numbers.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return To(target, () => target.localPosition, v => target.localPosition = v, new Vector3(endValue, 0, 0), duration, Vector3.right);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return To(target, () => target.localPosition, v => target.localPosition = v, new Vector3(0, endValue, 0), duration, Vector3.up);
        }

        // Tweens the axes set in `axes` from their value when the tween starts (its first frame).
        static TweenerCore<Vector3, Vector3, VectorOptions> To(Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration, Vector3 axes)
        {
            TweenerCore<Vector3, Vector3, VectorOptions> t = new TweenerCore<Vector3, Vector3, VectorOptions>();
            Vector3 start = Vector3.zero;
            t.m_Target = target;
            t.m_Duration = duration;
            t.m_Begin = () => start = get();
            t.m_Apply = e =>
            {
                Vector3 now = get(), v = Vector3.LerpUnclamped(start, end, e);
                set(new Vector3(axes.x != 0 ? v.x : now.x, axes.y != 0 ? v.y : now.y, axes.z != 0 ? v.z : now.z));
            };
            DOTweenComponent.Add(t);
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct { }

    // Runs the live tweens in Update; made again after the scene is cleared.
    public class DOTweenComponent : MonoBehaviour
    {
        static DOTweenComponent s_Instance;
        static readonly List<Tween> s_Tweens = new List<Tween>();

        internal static void Add(Tween t)
        {
            if (s_Instance == null)
            {
                // Tweens left from a destroyed component are dropped without their callbacks.
                // DOTween marks its own [DOTween] object to survive scene loads, so its tweens are
                // not cleared this way.
                s_Tweens.Clear();
                s_Instance = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            }
            s_Tweens.Add(t);
        }

        void Update()
        {
            foreach (Tween t in s_Tweens.ToArray())
            {
                if (!t.Step(Time.deltaTime)) continue;
                s_Tweens.Remove(t);
                if (t.m_OnComplete != null) t.m_OnComplete();
            }
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct VectorOptions { }
}
