// Stand-in of Unity's engine (UnityEngine.dll): declares the namespace UnityEngine.Networking, which
// AudioManager's `using` names; nothing of it is used.
namespace UnityEngine.Networking
{
    internal static class NamespaceMarker { }
}
