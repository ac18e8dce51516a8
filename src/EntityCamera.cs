/*
 * Positions a camera around this transform, either following an entity with a vertical offset or
 * placed at a fixed point, with a chosen pitch, yaw and distance. Each SetCameraData overload sets
 * the pose and then calls SetCameraProjectionType, whose helper turns the distance into an
 * orthographic size or a perspective pull-back and records that rest state. Update keeps this
 * transform on the followed entity each frame. Shake runs a decaying oscillation around the
 * recorded rest state, so it relies on SetCameraData having run first.
 */
using UnityEngine;
using System.Collections;

public class EntityCamera : MonoBehaviour {
    public Camera Camera;
    private Transform m_entityTrans;
    private Transform m_thisTrans;
	private Vector3 m_cameraDefaultPos;          // 相机初始位置
    private float m_cameraDefaultSize;          //相机初始大小

	private Vector3 m_forcePower;               // 强度

    private int m_projectionType = -1;

    /// <summary>
    /// Follow mode: from now on Update keeps this transform at the entity's position raised by
    /// yoffset, with downAngle as pitch and rotateAngle as yaw.
    /// </summary>
    public void SetCameraData(GameObject entity,float yoffset, int projectionType, float downAngle, float rotateAngle, float distance)
    {
        this.m_entityTrans = entity.transform;
        this.m_offset = new Vector3(0, yoffset, 0);
        this.m_CameraDistance = distance;
        m_CameraAngle = downAngle;
        transform.localEulerAngles = new Vector3(downAngle, rotateAngle, 0);
        SetCameraProjectionType(projectionType);
    }

    /// <summary>
    /// Fixed mode: the transform is placed once at (x, y, z).
    /// </summary>
    public void SetCameraData(float x, float y,float z, int projectionType, float downAngle, float rotateAngle, float distance)
    {
        m_thisTrans.position = new Vector3(x, y, z);
        this.m_CameraDistance = distance;
        m_CameraAngle = downAngle;
        transform.localEulerAngles = new Vector3(downAngle, rotateAngle, 0);
        SetCameraProjectionType(projectionType);
    }

    public void SetCameraProjectionType(int type)
    {
        // The projection is switched only when the type differs from the current one (none at
        // first); position and size are recomputed on every call, as the distance may change.
        if (m_projectionType != type)
        {
            m_projectionType = type;
            Camera.orthographic = m_projectionType == 1;
        }
        _SetCameraData();
    }

    private void _SetCameraData()
    {
        if (Camera.orthographic)
        {
            // In orthographic mode the distance becomes the view's half-height, and the camera
            // sits on the pivot with clip planes spanning -15 to 15 around it.
            Camera.orthographicSize = m_CameraDistance;
            Camera.nearClipPlane = -15;
            Camera.farClipPlane = 15;
            Camera.transform.localPosition = Vector3.zero;
        }
        else
        {
            // Perspective pulls the camera back along local -z, so a distance of 10 gives (0, 0,
            // -10).
            Camera.transform.localPosition = new Vector3(0, 0, -m_CameraDistance);
        }

        // ShakeUpdate oscillates around these values, so they must be refreshed whenever the
        // distance or projection changes.
        m_cameraDefaultPos = Camera.transform.localPosition;
        m_cameraDefaultSize = Camera.orthographicSize;
    }

    void Start ()
    {
        m_thisTrans = transform;
    }

    private Vector3 m_offset;

    private float m_CameraAngle = 0f;
    private float m_CameraDistance = 0f;

    void Update()
    {
        if (m_entityTrans != null)
        {
            m_thisTrans.position = m_entityTrans.position + m_offset;
        }
    }

    public void Shake(float x, float y, float z)
	{
		// Stopping coroutines first keeps two shakes from writing to the camera at once.
		m_forcePower = -new Vector3(x,y,z);
		StopAllCoroutines();
		StartCoroutine(ShakeUpdate());
	}

    IEnumerator ShakeUpdate()
    {
        float time = 0;
        while (time < 2f)
        {
            yield return Yielders.EndOfFrame;
            time += Time.deltaTime;

            // Each frame keeps about 1 - 5 * deltaTime of the amplitude; at 60 fps that is roughly
            // 92 percent, so after two seconds it has decayed to almost nothing.
            m_forcePower = Vector3.Lerp(m_forcePower,Vector3.zero,Time.deltaTime*5f);

            if (!Camera.orthographic)
            {
                // Cos(Time.time * 80) swings at 80 radians per second, about 12.7 Hz.
                Camera.transform.localPosition = m_cameraDefaultPos +
                    new Vector3(
                        Mathf.Cos(Time.time * 80) * m_forcePower.x,
                        Mathf.Cos(Time.time * 80) * m_forcePower.y,
                        Mathf.Cos(Time.time * 80) * m_forcePower.z
                    );
            }
            else
            {
                // An orthographic camera only zooms, so only the z force is used.
                Camera.orthographicSize = m_cameraDefaultSize + (Mathf.Cos(Time.time*80) * m_forcePower.z);
            }

        }
    }
}
