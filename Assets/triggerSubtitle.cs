using UnityEngine;

public class triggerSubtitle : MonoBehaviour {
    public Subtitles sub;
    
    // Use this for initialization
	void Start () {
        sub.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	}

    void OnTriggerEnter(Collider other)
    {
        // Any collider entering, not just the player, turns the subtitles on.
        sub.enabled = true;
    }
}
