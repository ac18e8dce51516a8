// Stand-in of Unity's engine (UnityEngine.dll): declares the namespace UnityEngine.Diagnostics, which
// ProductServer.cs names in a `using` line and uses nothing of.
namespace UnityEngine.Diagnostics
{
    internal static class NamespaceMarker { }
}
