using UnityEngine;

public class clearPrefs : MonoBehaviour {

    // Use this for initialization
    void Start() {
        // Wipes all saved preferences on every start, so the read below finds no stored status.
        PlayerPrefs.DeleteAll();
        Debug.Log(PlayerPrefs.GetString("posterStatus"));
    }

    // Update is called once per frame
    void Update() {

    }
}
