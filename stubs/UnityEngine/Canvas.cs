// Stand-in of Unity's engine (UnityEngine.dll): Canvas, keeping its scale factor.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public float scaleFactor { get; set; } = 1f;
    }
}
