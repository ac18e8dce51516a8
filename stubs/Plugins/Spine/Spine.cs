// Stand-in of the Spine runtime for Unity: its namespace Spine.Unity, which MonoEntity's `using`
// names; skeletons are not animated.
namespace Spine.Unity
{
    public class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
    }
}
