// Stand-in of Unity's engine (UnityEngine.dll): declares the namespace UnityEngine.UI, which
// `using` lines name before its types are written; goes when the first UI type arrives.
namespace UnityEngine.UI
{
    internal static class NamespaceMarker { }
}
