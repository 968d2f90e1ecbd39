/*
 * Shows a loading card whose text depends on this GameObject's name, fades it in, and switches
 * scene once it is mostly opaque. Update raises _alpha toward 1 and, past 0.6, loads the scene
 * matched to the same name. OnGUI draws every box with that alpha, so the fade on screen and the
 * moment of the scene change both follow one value.
 */
using UnityEngine;

public class FadeGUI : MonoBehaviour {

    private float _alpha = 0f;
    public GUISkin sss;
    private bool FadeIn = true;
    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        if (FadeIn) {
            // Each frame moves _alpha the fraction deltaTime/8 of its remaining distance to 1,
            // which gives about 1 - e^(-t/8) after t seconds at nearly any frame rate. At 60 fps
            // the first step is about 0.0167/8 ≈ 0.002, and 0.6 is reached after about 8·ln 2.5 ≈
            // 7.3 seconds.
            _alpha = Mathf.Lerp(_alpha, 1.0f, Time.deltaTime / 8);
        }
        if (_alpha > 0.6f) {
            // The names checked here match the ones in OnGUI, so the card shown and the scene
            // loaded stay paired; any name not listed falls through to MEATboy.
            if (this.name == "frog")
                Application.LoadLevel("frogRoom");
            else if (this.name == "chapter2")
                Application.LoadLevel("inception");
            else if (this.name == "ending")
                Application.LoadLevel("Ending");
            else if (this.name == "hub2")
                Application.LoadLevel("hub2");
            else if (this.name == "finalHub") {
                Application.LoadLevel("preEnding");
            } else
                Application.LoadLevel("MEATboy");

        }
    }
    void OnGUI() {
        GUI.skin = sss;
        // Only the alpha differs from white, and GUI.color applies to every GUI call after it in
        // this pass, so all boxes fade together.
        GUI.color = new Color(Color.white.r, Color.white.g, Color.white.b, _alpha);
        // Screen sizes use integer division: on 1920x1080, 2*1920/4 = 960 and 2*1080/4 + 200 =
        // 740, so this box starts at (960, 740) and is 960x540.
        GUI.Box(new Rect(2 * Screen.width / 4, 2 * Screen.height / 4 + 200, Screen.width / 2, Screen.height / 2), "Loading...");
        // Each title box starts at the quarter point of the screen, and its key hints stack 50
        // pixels apart starting at mid-height.
        if (this.name == "frog") {
            GUI.Box(new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), "Mr. Frog's Poster Room");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4, Screen.width / 2, Screen.height / 2), "WASD - Move");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 50, Screen.width / 2, Screen.height / 2), "Mouse - Look");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 100, Screen.width / 2, Screen.height / 2), "Space - Jump");
        } else if (this.name == "chapter2") {
            GUI.Box(new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), "Chapter 2: Push");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4, Screen.width / 2, Screen.height / 2), "WASD - Move");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 50, Screen.width / 2, Screen.height / 2), "Mouse - Look");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 100, Screen.width / 2, Screen.height / 2), "Space - Jump");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 150, Screen.width / 2, Screen.height / 2), "E - Push the button");
        } else if (this.name == "ending") {
            GUI.Box(new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), "Conclusion");
        } else if (this.name == "hub2") {
            GUI.Box(new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), "Back to the HUB");
        } else if (this.name == "finalHub") {
            GUI.Box(new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), "Back to the HUB");
        } else {
            GUI.Box(new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), "Chapter 1: Run Devil Run");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4, Screen.width / 2, Screen.height / 2), "WASD - Move");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 50, Screen.width / 2, Screen.height / 2), "Mouse - Look");
            GUI.Box(new Rect(Screen.width / 4, 2 * Screen.height / 4 + 100, Screen.width / 2, Screen.height / 2), "Space - Jump");
        }
    }

}
