// Stand-in of Unity's engine (UnityEngine.dll): Camera with its projection, perspective or
// orthographic, over the whole screen; it renders nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;

        // Half the view's height at distance z in front of the camera.
        float HalfHeight(float z) { return orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(p.z), w = h * Screen.width / Screen.height;
            return new Vector3((p.x / w + 1) * Screen.width / 2, (p.y / h + 1) * Screen.height / 2, p.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z), w = h * Screen.width / Screen.height;
            Vector3 p = new Vector3((position.x * 2 / Screen.width - 1) * w, (position.y * 2 / Screen.height - 1) * h, position.z);
            return transform.position + transform.rotation * p;
        }
    }
}
