using UnityEngine;

public class introWORLD1 : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
    void OnTriggerEnter(Collider other) {
        // Matches the player by tag, not by name. "_transport2" leads to chapter 2; every other
        // name leads to chapter 1.
        if (other.gameObject.tag == "Player") {
            if (this.name == "_transport2")
                Application.LoadLevel("chapter2Fade");
            else
                Application.LoadLevel("chapter1Fade");
        }
    }
}
