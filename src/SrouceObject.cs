using UnityEngine;

public class SrouceObject : MonoBehaviour
{
    /// <summary>
    /// Filled in the Inspector; Start and Update do nothing.
    /// </summary>
    public GameObject[] objs;
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
