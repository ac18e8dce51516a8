using UnityEngine;

/// <summary>
/// Converts positions between logic space (LogicSize, y up, z away from the camera), the scene
/// (logic centred on the camera axis, the z=0 plane as high as the view at the camera's distance),
/// the screen and the canvas. "ThreeToTwo" moves a point along the camera ray onto z=0; ReverY
/// mirrors y when SetRever turns it on.
/// </summary>
public class TinyTransform : MonoSingletion<TinyTransform>
{
    private Camera m_camera;
    private Canvas m_canvas;
    private float m_distance;
    private Vector2 m_logicSize;
    private Vector2 m_screenSize;
    private float m_unit;
    private uint m_rever;

    public void Init(Camera camera, Canvas canvas, float distance, Vector2 logicSize, float w, float h)
    {
        m_camera = camera;
        m_canvas = canvas;
        m_distance = distance;
        m_logicSize = logicSize;
        m_screenSize = new Vector2(w, h);
        // Scene units per logic unit.
        m_unit = 2 * distance * Mathf.Tan(camera.fieldOfView * 0.5f * Mathf.Deg2Rad) / logicSize.y;
    }

    public void SetRever(uint value)
    {
        m_rever = value;
    }

    public Vector3 ReverY3D(Vector3 pos)
    {
        if (m_rever != 0)
            pos.y = m_logicSize.y - pos.y;
        return pos;
    }

    public Vector2 ReverY2D(Vector2 pos)
    {
        return ReverY3D(pos);
    }

    public Vector3 GetLogicToScenePosition(Vector3 pos)
    {
        return new Vector3(pos.x - m_logicSize.x / 2, pos.y - m_logicSize.y / 2, pos.z) * m_unit;
    }

    public Vector3 GetSceneToLogicPosition(Vector3 pos)
    {
        return new Vector3(pos.x / m_unit + m_logicSize.x / 2, pos.y / m_unit + m_logicSize.y / 2, pos.z / m_unit);
    }

    public float GetSceneToLogicScale(float value)
    {
        return value / m_unit;
    }

    public Vector3 SceneThreeToTwoPosition(Vector3 pos)
    {
        float k = m_distance / (m_distance + pos.z);
        return new Vector3(pos.x * k, pos.y * k, 0);
    }

    public Vector3 GetLogicToScenePositionZequal0(Vector3 pos)
    {
        return SceneThreeToTwoPosition(GetLogicToScenePosition(pos));
    }

    public Vector3 LogicThreeToTwoPosition(Vector3 pos)
    {
        return GetSceneToLogicPosition(GetLogicToScenePositionZequal0(pos));
    }

    /// <summary>
    /// How much smaller a thing at logic depth z looks than at z=0.
    /// </summary>
    public float ThreeToTwoScale(float z)
    {
        return m_distance / (m_distance + z * m_unit);
    }

    /// <summary>
    /// How much larger a thing at logic depth z pushed deep further back must be to look the same.
    /// </summary>
    public float TwoToThreeScale(float z, float deep)
    {
        return (m_distance + (z + deep) * m_unit) / (m_distance + z * m_unit);
    }

    /// <summary>
    /// The scene position of a logic point pushed deep further back along its camera ray, so it
    /// keeps its place on screen.
    /// </summary>
    public Vector3 GetDeepPosition(Vector3 pos, float deep)
    {
        Vector3 camera = new Vector3(0, 0, -m_distance);
        return camera + (GetLogicToScenePosition(pos) - camera) * TwoToThreeScale(pos.z, deep);
    }

    public Vector2 GetSceneToScreenPositionZqual0(Vector3 pos)
    {
        return m_camera.WorldToScreenPoint(pos);
    }

    public Vector3 GetScreenToScenePositionZequal0(Vector3 pos)
    {
        pos.z = m_distance;
        return m_camera.ScreenToWorldPoint(pos);
    }

    public Vector3 GetLogicToScreenPosition(Vector3 pos)
    {
        return m_camera.WorldToScreenPoint(GetLogicToScenePosition(pos));
    }

    public Vector3 GetScreenToLogicPosition(Vector3 pos)
    {
        return GetSceneToLogicPosition(GetScreenToScenePositionZequal0(pos));
    }

    /// <summary>
    /// Canvas units from the screen's centre.
    /// </summary>
    public Vector2 GetSceneToUIPosition(Vector3 pos)
    {
        return (GetSceneToScreenPositionZqual0(pos) - m_screenSize / 2) / m_canvas.scaleFactor;
    }

    public Vector2 GetLogicToUIPosition(Vector3 pos)
    {
        return GetSceneToUIPosition(GetLogicToScenePosition(pos));
    }
}
