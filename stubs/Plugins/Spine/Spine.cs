// Stand-in of the Spine runtime for Unity: the namespace Spine.Unity, which MonoEntity's `using`
// names, and the types the Lua bindings name; skeletons are not animated.
namespace Spine
{
    public class Skeleton
    {
    }

    public class TrackEntry
    {
    }

    public class Event
    {
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }
}

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(SkeletonRenderer animated);
    public delegate void MeshGeneratorDelegate(SkeletonRenderer renderer);

    public class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
        public delegate void InstructionDelegate(SkeletonRenderer renderer);
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
    }

    public class SkeletonAnimation : SkeletonRenderer
    {
    }

    public class SkeletonGraphic : UnityEngine.MonoBehaviour
    {
    }
}
