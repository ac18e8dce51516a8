// Stand-in of Unity's engine (UnityEngine.dll): renderers keeping their material; they draw nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material material { get; set; }
        public Material[] sharedMaterials { get; set; }
    }

    public class MeshRenderer : Renderer
    {
    }
}
