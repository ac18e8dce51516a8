using UnityEngine;

public class StoreAllPath : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    [ContextMenu("Do")]
    void Do()
    {
        // Covers this object and its active children; each StorePath receives its own GameObject
        // name.
        var paths = this.GetComponentsInChildren<StorePath>();
        
        foreach (var path in paths)
        {
            path.Do(path.name);
        }
    }
}
