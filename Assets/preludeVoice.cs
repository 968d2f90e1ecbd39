/*
 * Plays a timed prelude. Five voice clips fire on the first-person object's AudioSource at set
 * offsets, revealing level parts in turn, and the first cue also hides the blackout's renderer.
 * Movement stays disabled until the last cue, which re-enables it and destroys the extra object. A
 * separate done flag per cue makes each fire once.
 */
using UnityEngine;

public class preludeVoice : MonoBehaviour {
	public GameObject blackOut;
	public GameObject FPSControl;
	public GameObject level1, level2, level3, level4;
	public GameObject extra;
	public float Time_0, Time_1, Time_2, Time_3, Time_4;
	public AudioClip audio0, audio1, audio2, audio3, audio4;
	
	private bool done0, done1, done2, done3, done4;
	private Camera main; 
	private meat_FPS fps;
	private AudioSource voice;

	// Use this for initialization
	void Start () {
		done0 = false; done1 = false; done2 = false; done3 = false; done4 = false;
		main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
		fps = FPSControl.GetComponent<meat_FPS>();
		fps.enabled = false;
		voice = FPSControl.GetComponent<AudioSource>();
		// All times are made relative to scene start.
		Time_0 += Time.time;
		Time_1 += Time.time;
		Time_2 += Time.time;
		Time_3 += Time.time;
		Time_4 += Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// Each cue fires half a second after its stored time, and cues are tested independently,
		// so several can fire in one frame if their times coincide or are out of order.
		if ((Time.time - .5) >= Time_0 && !done0)
		{
			voice.PlayOneShot(audio0);
			done0 = true;
		}
		
		if ((Time.time - .5) >= Time_1 && !done1)
		{
			blackOut.renderer.enabled = false;
			voice.PlayOneShot(audio1);
			level1.SetActiveRecursively(true);
			done1 = true;
		} 
		
		if ((Time.time - .5) >= Time_2 && !done2)
		{
			voice.PlayOneShot(audio2);
			level2.SetActiveRecursively(true);
			done2 = true;
		}
		
		if ((Time.time - .5) >= Time_3 && !done3)
		{
			voice.PlayOneShot(audio3);
			level3.SetActiveRecursively(true);
			done3 = true;
		}
		
		if ((Time.time - .5) >= Time_4 && !done4)
		{
			fps.enabled = true;
			voice.PlayOneShot(audio4);
			level4.SetActiveRecursively(true);
			Destroy(extra);
			done4 = true;
		}
	}
}
