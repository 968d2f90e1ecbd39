/*
 * Scripts the hub intro from times set in the Inspector as seconds after the scene starts. Start
 * turns each one into an absolute time and disables the meat_FPS component on FPSControl. Half a
 * second after each time, Update raises the logo, plays a voice clip on FPSControl's AudioSource,
 * starts the four TV animations, or raises the capsule.
 */
using UnityEngine;

public class hubVoice : MonoBehaviour {

    public GameObject logo;
    public GameObject capsule1;
    public GameObject tv1;
    public GameObject tv2;
    public GameObject tv3;
    public GameObject tv4;
    public GameObject FPSControl;
    public GameObject extra;

    public float Time_0;
    public float Time_1;
    public float Time_2;
    public float Time_3;
    public float Time_4;
    public float Time_5;

    public AudioClip audio0;
    public AudioClip audio1;
    public AudioClip audio2;
    public AudioClip audio3;
    public AudioClip audio4;
    public AudioClip audio5;
    private bool done0;
    private bool done1;
    private bool done2;
    private bool done3;
    private bool done4;
    private bool done5;

    private Camera main;
    private meat_FPS fps;
    private AudioSource voice;

    // Use this for initialization
    void Start() {

        done0 = false;
        done1 = false;
        done2 = false;
        done3 = false;
        done4 = false;
        done5 = false;

        main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
        fps = FPSControl.GetComponent<meat_FPS>();
        fps.enabled = false;
        voice = FPSControl.GetComponent<AudioSource>();

        // Offsets become absolute times: Time_2 = 5 with the scene starting at Time.time 2 becomes
        // 7, and its clip plays from 7.5 s.
        Time_0 += Time.time;
        Time_1 += Time.time;
        Time_2 += Time.time;
        Time_3 += Time.time;
        Time_4 += Time.time;
        Time_5 += Time.time;
    }

    // Update is called once per frame
    void Update() {
        if (Time.time - 0.5 >= Time_0) {
            // Moves up one unit per second until its y passes -33, then stops; this step has no
            // done flag because the rise repeats every frame.
            if (logo.transform.position.y <= -33) {
                logo.transform.position += Vector3.up * Time.deltaTime;
            };
        }

        // The done flag limits this one-shot clip to a single frame.
        if (Time.time - 0.5 >= Time_1 && done1 == false) {
            voice.PlayOneShot(audio1);
            done1 = true;
        }
        if (Time.time - 0.5 >= Time_2 && done2 == false) {

            voice.PlayOneShot(audio2);
            tv1.animation.Play();
            tv2.animation.Play();
            tv3.animation.Play();
            tv4.animation.Play();
            done2 = true;
        }

        if (Time.time - 0.5 >= Time_3 && done3 == false) {

            voice.PlayOneShot(audio3);
            done3 = true;
        }

        if (Time.time - 0.5 >= Time_4) {
            // Same rise as the logo, stopping once y passes -40.
            if (capsule1.transform.position.y <= -40) {
                capsule1.transform.position += Vector3.up * Time.deltaTime;
            }
        }

        if (Time.time - 0.5 >= Time_5 && done5 == false) {
            voice.PlayOneShot(audio5);

            done5 = true;
        }
    }
}
