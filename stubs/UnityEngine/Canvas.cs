// Stand-in of Unity's engine (UnityEngine.dll): Canvas, keeping its scale factor.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public float scaleFactor { get; set; } = 1f;
    }
}
