// Stand-in of Unity's engine (UnityEngine.dll): types that only the Lua bindings (LuaBinder) name.
// They keep no behaviour: nothing in the project calls their members.
namespace UnityEngine
{
    public class Light : Behaviour { }
    public class Rigidbody : Component { }
    public class Collider : Component { }
    public class BoxCollider : Collider { }
    public class MeshCollider : Collider { }
    public class SphereCollider : Collider { }
    public class CapsuleCollider : Collider { }
    public class CharacterController : Collider { }
    public class ParticleSystem : Component { }
    public class ParticleSystemRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { }
    public class TrackedReference { }
    public class RectOffset { }
    public class RenderTexture : Texture { }
    public sealed class Ping { }
    public static class Physics { }
    public static class SystemInfo { }
    public static class QualitySettings { }
    public static class RenderSettings { }

    /// <summary>
    /// Holds only Spot, Directional and Point, whereas Unity's LightType also has an area light
    /// value at 3.
    /// </summary>
    public enum LightType
    {
        Spot = 0,
        Directional = 1,
        Point = 2
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 5
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4
    }

    public enum AnimationBlendMode
    {
        Blend = 0,
        Additive = 1
    }

    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4
    }
}
