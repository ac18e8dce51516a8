/*
 * Keeps a UI object placed over a world-space target every frame. Get returns the component
 * already on a GameObject or adds one, and Init stores the UI camera, target and offsets.
 * LateUpdate projects the target plus gameOffset through Camera.main to screen space, maps that
 * back into this object's space, and then adds uiOffset locally. It does nothing until a target is
 * set or while there is no main camera.
 */
using UnityEngine;

public class UIFollowWorldTransform : MonoBehaviour
{
    private Camera _uiCamera;
    private Transform _worldTarget;
    private Vector3 _gameOffset;
    private Vector2 _uiOffset;
    public static UIFollowWorldTransform Get(GameObject go)
    {
        var follow = go.GetComponent<UIFollowWorldTransform>();
        if (follow == null)
            follow = go.AddComponent<UIFollowWorldTransform>();
        return follow;
    }
    public void Init(Camera uiCamera, Transform worldTarget, Vector3 gameOffset, Vector2 uiOffset)
    {
        _uiCamera = uiCamera;
        _worldTarget = worldTarget;
        _gameOffset = gameOffset;
        _uiOffset = uiOffset;
    }

    /// <summary>
    /// Running in LateUpdate lets the target's movement from this frame's Update calls show before
    /// the UI is placed.
    /// </summary>
    void LateUpdate()
    {
        Camera worldCamera = Camera.main;
        if (_worldTarget == null || worldCamera == null)
            return;
        // The target's screen point, on the UI camera's plane of this object, or on the screen
        // for an overlay canvas.
        Vector3 screen = worldCamera.WorldToScreenPoint(_worldTarget.position + _gameOffset);
        if (_uiCamera != null)
        {
            // Taking this object's own depth from the UI camera keeps it at the same distance
            // after ScreenToWorldPoint.
            screen.z = _uiCamera.WorldToScreenPoint(transform.position).z;
            transform.position = _uiCamera.ScreenToWorldPoint(screen);
        }
        else
            transform.position = new Vector3(screen.x, screen.y, transform.position.z);
        // The offset is applied in parent space after the world placement, so (0, 30) shifts the
        // object 30 units up relative to its parent.
        transform.localPosition += (Vector3)_uiOffset;
    }
}
