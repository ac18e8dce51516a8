using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Samples pointCount points, one per frame, along the lines between the control points in paths
/// (world positions in logic units), each line getting an equal share.
/// </summary>
public class CreatePath : MonoBehaviour
{
    public Transform[] paths;
    public int pointCount;
    [HideInInspector]
    public List<Vector3> pathListVec3 = new List<Vector3>();

    [ContextMenu("Create")]
    public void OnCreatePath()
    {
        pathListVec3.Clear();
        int lines = paths.Length - 1;
        for (int i = 0; i < pointCount; i++)
        {
            float t = pointCount > 1 ? (float)i * lines / (pointCount - 1) : 0;
            int k = Mathf.Min((int)t, lines - 1);
            pathListVec3.Add(Vector3.Lerp(paths[k].position, paths[k + 1].position, t - k));
        }
    }
}
