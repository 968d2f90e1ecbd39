using UnityEngine;

public class backToHUB : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
    /// <summary>
    /// Only an object named exactly "Player" returns to the hub; tags are ignored.
    /// </summary>
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.name == "Player")
            Application.LoadLevel("hub2Fade");
    }
}
