using UnityEngine;

public class UIFollowWorldTransform : MonoBehaviour
{
    private Camera _uiCamera;
    private Transform _worldTarget;
    private Vector3 _gameOffset;
    private Vector2 _uiOffset;
    /// <summary>
    /// This reuses an existing component, so repeated calls never add a duplicate to the same
    /// GameObject.
    /// </summary>
    public static UIFollowWorldTransform Get(GameObject go)
    {
        var trans = go.GetComponent<UIFollowWorldTransform>();
        if (trans == null)
            trans = go.AddComponent<UIFollowWorldTransform>();
        return trans;
    }
    public void Init(Camera uiCamera, Transform worldTarget, Vector3 gameOffset, Vector2 uiOffset)
    {
        _uiCamera = uiCamera;
        _worldTarget = worldTarget;
        _gameOffset = gameOffset;
        _uiOffset = uiOffset;
    }
}
