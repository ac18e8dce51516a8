/*
 * Stretches two mesh renderers between two end points and scrolls a vertical strip of frames on
 * them every frame, with the second strip offset by half the frame count.
 */
using UnityEngine;

/// <summary>
/// 闪电: 两个MeshRenderer拉在mLightBallFrom和mLightBallTo两个球之间, 贴图竖排vCount帧,
/// 每秒播放vAnimSpeed帧, 横向按长度平铺(pxRatio为每单位长度的贴图重复数)
/// </summary>
public class LightningAnim : MonoBehaviour
{
    public float pxRatio = 1;
    public int vCount = 1;
    public float vAnimSpeed = 10;
    public MeshRenderer render;
    public MeshRenderer render_1;
    public Transform mLightBallFrom;
    public Transform mLightBallTo;

    private float m_length;

    public void SetPosition(Transform from, Transform to)
    {
        Vector3 a = from.position, b = to.position;
        SetPosition(a.x, a.y, a.z, b.x, b.y, b.z);
    }

    public void SetPosition(float fromX, float fromY, float fromZ, float toX, float toY, float toZ)
    {
        Vector3 from = new Vector3(fromX, fromY, fromZ), to = new Vector3(toX, toY, toZ);
        mLightBallFrom.position = from;
        mLightBallTo.position = to;
        // For example, from (0,0,0) to (4,0,0) gives a length of 4, a midpoint of (2,0,0) and an x
        // scale of 4.
        m_length = Vector3.Distance(from, to);
        // 闪电沿自身x轴, 放在两球中点并拉长到两球距离
        foreach (MeshRenderer r in new MeshRenderer[] { render, render_1 })
        {
            // Both render and render_1 must be assigned here, unlike SetFrame, which skips a null
            // renderer.
            r.transform.position = (from + to) / 2;
            r.transform.rotation = Quaternion.FromToRotation(Vector3.right, to - from);
            r.transform.localScale = new Vector3(m_length, r.transform.localScale.y, 1);
        }
    }

    void Update()
    {
        // 两条闪电错开半个周期的帧
        int frame = (int)(Time.time * vAnimSpeed);
        SetFrame(render, frame);
        SetFrame(render_1, frame + vCount / 2);
    }

    private void SetFrame(MeshRenderer r, int frame)
    {
        if (r == null || r.material == null)
            return;
        // vCount must be at least 1. A y scale of 1/vCount shows one frame, and an x scale of
        // m_length * pxRatio tiles the texture, for example 4 times when the length is 4 and
        // pxRatio is 1.
        r.material.mainTextureScale = new Vector2(m_length * pxRatio, 1f / vCount);
        r.material.mainTextureOffset = new Vector2(0, (float)(frame % vCount) / vCount);
    }
}
