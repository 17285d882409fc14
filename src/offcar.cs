using UnityEngine;

public class offcar : MonoBehaviour {
    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Hides rather than destroys, so the object can be re-enabled later.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Collision" || col.gameObject.tag == "truck")
        {
            col.gameObject.SetActive(false);
        }
    }

}
