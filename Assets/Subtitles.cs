/*
 * Shows timed subtitle lines in a box near the bottom of the screen. Start turns the timing
 * offsets into absolute times; Update swaps in each line half a second after its time and hides
 * the box four seconds after the last.
 */
using UnityEngine;

public class Subtitles : MonoBehaviour {

    public float[] timing;
    public string[] lines;

    private float currTime;
    private string currText;
    private float nextTiming;
    private int index;
    private bool subtitlesOn;
    private bool over;

    // Use this for initialization
    void Start() {
    	if(timing.Length <= 0) {
    		subtitlesOn = false;
    	} else {
    		currTime = Time.time;
	        for (int i = 0; i < timing.Length; i++) {
	            // Rewrites the public array in place: {0, 3} at start time 10 becomes {10, 13}.
	            // The lines then appear at 10.5 and 13.5, and the box hides at 17.5.
	            timing[i] = timing[i] + currTime;
	        }
	        nextTiming = timing[0];
	        subtitlesOn = true;
	        index = 0;
	        over = false;
	    }
    }

    // Update is called once per frame
    void Update() {
        currTime = Time.time;
        if (subtitlesOn && currTime - .5 >= nextTiming) {
            // lines needs at least as many entries as timing.
            currText = lines[index];
            if (index + 1 < timing.Length) {
                index++;
                nextTiming = timing[index];
            } else {
                over = true;
            }
        }
        if (over) {
            if (currTime - .5 >= nextTiming + 4)
                subtitlesOn = false;
        }

    }

    void OnGUI() {
        if (subtitlesOn) {
            GUI.Box(new Rect(Screen.width / 8, 13 * Screen.height / 16, (3 * Screen.width / 4), Screen.height / 16), currText);
        }
    }
}
