using UnityEngine;

public class fallBlock : MonoBehaviour {

    public Vector3 origposition;

	// Use this for initialization
	void Start () {
        // Start overwrites any inspector value; falloutDeath reads this to reset the block.
        origposition = this.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
