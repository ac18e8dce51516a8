// Stand-in of Unity's engine (UnityEngine.dll): a material's shader, colour and main texture
// placement, kept as state; Shader as a named asset.
namespace UnityEngine
{
    public class Material : Object
    {
        internal Material() { }

        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            color = source.color;
            mainTextureOffset = source.mainTextureOffset;
            mainTextureScale = source.mainTextureScale;
        }

        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Vector2 mainTextureOffset { get; set; }
        public Vector2 mainTextureScale { get; set; } = Vector2.one;
    }

    public class Shader : Object
    {
    }
}
