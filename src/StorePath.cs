using System.IO;
using Google.Protobuf;
using PelroTo;
using UnityEngine;

/// <summary>
/// Writes the path of this object's CreatePath as a path file holding that one path, named by it:
/// FishConfigRoot + name + ".bytes".
/// </summary>
public class StorePath : MonoBehaviour
{
    public void Do(string name)
    {
        CreatePath create = GetComponent<CreatePath>();
        create.OnCreatePath();
        SinglePath path = new SinglePath() { PathName = name, Offset = new Vec3(), SpeedScale = 1 };
        foreach (Vector3 p in create.pathListVec3)
        {
            path.PathPointList.Add(new PathPoint() { Point = new Vec3() { X = p.x, Y = p.y, Z = p.z } });
        }
        PathGroup group = new PathGroup();
        group.PathList.Add(path);
        File.WriteAllBytes(AppConst.FishConfigRoot + name + ".bytes", group.ToByteArray());
    }
}
