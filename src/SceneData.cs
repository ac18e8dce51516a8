using UnityEngine;

/// <summary>
/// 场景数据挂点, 只有Lua使用
/// </summary>
public class SceneData : MonoBehaviour
{
}
