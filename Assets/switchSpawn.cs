/*
 * Turns this trigger into a checkpoint: when a Player-tagged object enters, the spawn object moves
 * 9 units above it.
 */
using UnityEngine;

public class switchSpawn : MonoBehaviour {
    public GameObject spawn;
    private bool isCurrSpawn;
    
    // Use this for initialization
	void Start () {
	    isCurrSpawn = false;
	}
	
	// Update is called once per frame
	void Update () {
        // If another checkpoint has moved the spawn elsewhere, clear the flag so entering here can
        // move it back.
        if (spawn.transform.position != transform.position + 9 * Vector3.up)
            isCurrSpawn = false;
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player" && !isCurrSpawn)
        {
            spawn.transform.position = transform.position + 9 * Vector3.up;
            isCurrSpawn = true;
        }
    }
}
