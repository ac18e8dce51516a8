/*
 * Builds an AIBulletPathGroup from every CreatePath under this object: each child's OnCreatePath
 * runs first, then its pathListVec3 points are copied into one AIBulletPath as X/Y pairs, and Z is
 * dropped.
 */
using UnityEngine;
using PelroTo;

public class CreateAIBulletPathGroup : MonoBehaviour
{
	void Start ()
    {
		
	}
	
	void Update ()
    {
		
	}
    [HideInInspector]
    public AIBulletPathGroup Group;
    public void OnCreateGroup()
    {
        Debug.Log("Create Group");
        Group = new AIBulletPathGroup();
        var paths = GetComponentsInChildren<CreatePath>();
        for(var i=0;i<paths.Length;i++)
        {
            AIBulletPath path = new AIBulletPath();
            paths[i].OnCreatePath();
            foreach (var p in paths[i].pathListVec3)
            {
                path.PathPointList.Add(new Vec2() { X = p.x, Y = p.y });
            }
            Group.PathList.Add(path);
        }
    }
}
