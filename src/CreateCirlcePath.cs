/*
 * Start calls Init, which spawns count child objects on a ring of radius length in the Y-Z plane.
 * Each child holds a two-point CreatePath that runs along X from about -200 to 1160, and time
 * becomes that path's pointCount.
 */
using UnityEngine;

public class CreateCirlcePath : MonoBehaviour
{
    public int count;
    public int length;
    public int time;
	void Start ()
    {
        Init();
	}
    public void Init()
    {
        // The angle step is 2π/count, and count circles make one ring. With count=12 the step is
        // 30°.
        float offsetRadian = Mathf.PI*2 / count;
        var controlPointCount = 2;
        for (int i=0;i<count;i++)
        {
            var circle = new GameObject("Circle_R"+ length + "_C" + count + "_T" + time + "_" + i);
            circle.transform.parent = transform;
            var path = circle.AddComponent<CreatePath>();
            path.paths = new Transform[controlPointCount];
            var offset = new Vector3();
            for (int k=0;k<controlPointCount;k++)
            {
                var point = new GameObject("Child");
                point.transform.parent = circle.transform;
                path.paths[k] = point.transform;
                offset.y = length * Mathf.Cos(i * offsetRadian);
                offset.z = length * Mathf.Sin(i * offsetRadian);
            }
            // The start X moves by half of Z and the end X moves back by the same amount. With
            // length=100 at 90° (offset.z=100, offset.y≈0), the path runs from x=-150 to x=1110;
            // at 0° it runs from -200 to 1160.
            path.paths[0].position = new Vector3(-200 + offset.z / 2, offset.y, offset.z);
            path.paths[1].position = new Vector3(1160 - offset.z / 2, offset.y, offset.z);
            path.pointCount = time;
            // The circle object sits at the world origin when it is created. Moving it now, after
            // its points were placed in world space, carries both points with it, so the ring ends
            // up centred around y=320.
            circle.transform.position = new Vector3(0, 320, 0);
        }
    }
	
	void Update ()
    {
		
	}
}
