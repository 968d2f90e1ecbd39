using UnityEngine;

public class triggerGreetings : MonoBehaviour {
    public newSkillGreetings greet;
    
    // Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    void OnTriggerEnter(Collider other)
    {
        // Matching is by object name, so the player object must be called "Player".
        if (other.gameObject.name == "Player")
            greet.enabled = true;
    }
}
