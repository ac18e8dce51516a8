/*
 * Holds a circle as a center position and a radius.
 */
using UnityEngine;

public class CircleStruct {
    public Vector3 position;
    public float radius;
}
