/*
 * Holds a fade material and a list of materials that GetMaterial searches by name.
 */
using UnityEngine;

/// <summary>
/// 新手引导用到的材质: 按名字取的颜色材质和渐隐材质
/// </summary>
public class GameUserGuide : MonoSingletion<GameUserGuide>
{
    public Material fadeMaterial;
    public Material[] materials = new Material[0];

    /// <summary>
    /// This is a linear scan: null entries are skipped, the first name match wins, and no match
    /// returns null.
    /// </summary>
    public Material GetMaterial(string name)
    {
        foreach (Material mat in materials)
        {
            if (mat != null && mat.name == name)
            {
                return mat;
            }
        }
        return null;
    }
}
