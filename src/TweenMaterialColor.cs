/*
 * Builds four copies of a shared fade material. Each copy takes the RGB of a named material but
 * has its own alpha, and the copies are installed as the renderer's shared materials. The public
 * Init looks up both source materials through GameUserGuide.Instance and passes them to the
 * private overload.
 */
using UnityEngine;

public class TweenMaterialColor : MonoBehaviour
{
    private Material _bl;
    private Material _br;
    private Material _tl;
    private Material _tr;

    public void Init(string beginColor, float tl, float tr, float bl, float br)
    {
        Material beginMat = GameUserGuide.Instance.GetMaterial(beginColor);
        Material tmpMat = GameUserGuide.Instance.fadeMaterial;
        Init(beginMat, tmpMat, tl, tr, bl, br);
    }

    private void Init(Material beginMat, Material fadeMaterial, float tl, float tr, float bl, float br)
    {
        Color tmpColor = beginMat.color;
        _bl = CraeteMaterial(fadeMaterial, tmpColor, bl);
        _br = CraeteMaterial(fadeMaterial, tmpColor, br);
        _tl = CraeteMaterial(fadeMaterial, tmpColor, tl);
        _tr = CraeteMaterial(fadeMaterial, tmpColor, tr);
        // The array order bl, br, tl, tr differs from the parameter order tl, tr, bl, br, and each
        // slot maps to the renderer's submesh at that index.
        GetComponent<Renderer>().sharedMaterials = new Material[] { _bl, _br, _tl, _tr };
    }

    //创建材质
    private static Material CraeteMaterial(Material fadeMaterial, Color beginColor, float endAlpha)
    {
        // Only the alpha of this local struct copy changes, so with tl = 0.5 the tl material gets
        // the begin color at half opacity.
        beginColor.a = endAlpha;
        Material material = new Material(fadeMaterial);
        material.shader = fadeMaterial.shader;
        material.color = beginColor;
        return material;
    }
}
