/*
 * Context-menu action that turns the child hierarchy into a FishColliderGroup and writes it in
 * Protocol Buffers binary form to Collider.bytes under AppConst.FishConfigRoot. Each direct child
 * becomes one FishCollider named after that child, and the child's own children named "o" or "O"
 * become circles in Colliders or ColliderMax.
 */
using PelroTo;
using Google.Protobuf;
using System.IO;
using UnityEngine;

public class StoreCollider : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    [ContextMenu("Do")]
    void Do()
    {
        FishColliderGroup group = new FishColliderGroup();
        for (int i = 0; i < this.transform.childCount; i++)
        {
            Transform child = this.transform.GetChild(i);
            FishCollider fc = new FishCollider();
            fc.FishName = child.gameObject.name;
            // The cast truncates toward zero: 2.7 becomes 2 and -2.7 becomes -2.
            fc.ZBase = (int)child.localPosition.z;
            for (int j = 0; j < child.childCount; j++)
            {
                Transform circleNode = child.GetChild(j);
                // Names are matched exactly and case-sensitively; children with any other name are
                // ignored.
                if (circleNode.gameObject.name == "o")
                {
                    ColliderCircle circle = new ColliderCircle();
                    circle.Offset = new Vec3() { X = circleNode.localPosition.x, Y = circleNode.localPosition.y, Z = circleNode.localPosition.z };
                    // Only the z scale is read as the radius.
                    circle.Radius = circleNode.localScale.z;
                    fc.Colliders.Add(circle);
                }
                if (circleNode.gameObject.name == "O")
                {
                    ColliderCircle circle = new ColliderCircle();
                    circle.Offset = new Vec3() { X = circleNode.localPosition.x, Y = circleNode.localPosition.y, Z = circleNode.localPosition.z };
                    circle.Radius = circleNode.localScale.z;
                    fc.ColliderMax.Add(circle);
                }
            }
            Debug.Log(fc);
            group.ColliderList.Add(fc);
        }

        Debug.Log("Save File");
        // File.Create overwrites any existing file at this path.
        FileStream fs = File.Create(AppConst.FishConfigRoot + "Collider.bytes");
        group.WriteTo(fs);
        fs.Dispose();
        fs.Close();
    }
}
