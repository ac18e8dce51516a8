// Stand-in of Unity's engine (UnityEngine.dll): ScriptableObject, a data asset.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
