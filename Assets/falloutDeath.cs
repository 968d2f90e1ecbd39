/*
 * A trigger volume handles whatever falls into it. The player is moved to SpawnPoint with a hurt
 * sound. Objects tagged fallingblock, except oneShotFallPad, are stopped and returned to the
 * position their fallBlock recorded at Start. Anything else is destroyed, with a splash left where
 * it was.
 */
using UnityEngine;

public class falloutDeath : MonoBehaviour {

    public GameObject soundEffect;
    public GameObject SpawnPoint;
    public GameObject splash;
    public AudioClip hurt;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter(Collider other) {
        if (other.gameObject.name == "Player") {
            other.gameObject.transform.position = SpawnPoint.transform.position;
            soundEffect.GetComponent<AudioSource>().PlayOneShot(hurt);
        } else if(other.gameObject.tag == "fallingblock" && other.gameObject.name != "oneShotFallPad") {
            other.gameObject.rigidbody.useGravity = false;
            other.gameObject.rigidbody.velocity = Vector3.zero;
            other.gameObject.rigidbody.angularVelocity = Vector3.zero;
            other.gameObject.transform.position = other.gameObject.GetComponent<fallBlock>().origposition;
        } else {
            Destroy(other.gameObject);
            // Unity defers Destroy to the end of the frame, so the position read here is still
            // valid.
            Instantiate(splash, other.gameObject.transform.position, Quaternion.identity);
        }
    }

}
