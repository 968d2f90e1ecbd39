using UnityEngine;

public class newSkillGreetings : MonoBehaviour {

    public string text;
    public AudioClip theme;
    public GameObject soundEffect;

    private float currTime;
    
    public GUISkin skin;

    //delay between being triggered and text appearing
    public float delay;

    //time after the delay before the text is hidden
    public float textFade;
    
    private bool played;

    public bool display;

    // Use this for initialization
    void Start() {
        played = false;
        currTime = Time.time;
        // Both times become absolute, counted from Start. With Start at 10 s, delay 2 and textFade
        // 3 give 12 and 15, so the text shows from 11.5 to 14.5 s.
        delay = delay + currTime;
        textFade = delay + textFade;
        display = true;
    }

    // Update is called once per frame
    void Update() {
        currTime = Time.time;
        if (currTime + .5 >= textFade) {
            display = false;
        }
    }
    void OnGUI() {
        //displays the information
        if (display && currTime + .5 >= delay) {
            GUI.skin = skin;
            GUI.Label(new Rect(Screen.width / 3, 20, Screen.width / 3, Screen.height / 8), text);
            // On the first visible frame, the soundEffect source is stopped and the theme plays
            // once.
            if(!played) {
                soundEffect.GetComponent<AudioSource>().Stop();
                soundEffect.GetComponent<AudioSource>().PlayOneShot(theme);
                played = true;
            }
        }
        else
            return;
    }
}
