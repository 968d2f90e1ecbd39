using UnityEngine;

public class slideDoor : MonoBehaviour {

    public GameObject Player;
    private bool opened;
	// Use this for initialization
	void Start () {
        opened = false;
	}
	
	// Update is called once per frame
	void Update () {
        // Opens once when the player comes within 10 units; the door never closes again.
        if (Vector3.Distance(Player.transform.position, this.gameObject.transform.position) < 10 && !opened) {
            this.animation.CrossFade("open");
            opened = true;
        }
	}
}
