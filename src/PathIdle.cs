/*
 * Serializable pair of frame counts: a start frame and a duration.
 */
using UnityEngine;

[System.Serializable]
public class PathIdle
{
    public int StartFrame;
    public int DurationFrame;
}
