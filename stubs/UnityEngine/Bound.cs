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
    public class TrackedReference { }
    public sealed class Ping { }
    public static class Physics { }
    public static class SystemInfo { }
    public static class QualitySettings { }
    public static class RenderSettings { }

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

    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4
    }
}
