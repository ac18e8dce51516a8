/*
 * Reports the current screen width and height as a Vector2.
 */
using UnityEngine;

public class GameCamera : MonoBehaviour
{
    public Vector2 GetResolusion()
    {
        return new Vector2(Screen.width, Screen.height);
    }
}
