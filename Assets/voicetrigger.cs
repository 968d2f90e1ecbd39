/*
 * Plays this object's own clip once on entry. With no curr set, it plays through the main camera's
 * AudioSource, and only for the object named Player. Otherwise it plays on curr after stopping
 * curr's sound. Subtitle components are then toggled by this object's name.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class voicetrigger : MonoBehaviour {
	private bool played;
	public Camera mainCam;
	public GameObject curr;
	public Subtitles specialCase;
	public Subtitles specialCase2;
	
	private bool cam;
	// Use this for initialization
	void Start () {
		cam = false;
		if (curr == null)
			cam = true;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter(Collider other) {
		if (cam && other.gameObject.name == "Player" && !played){
			mainCam.audio.clip = audio.clip;
			mainCam.audio.Play();
			played = true;
		}
		else if (!cam && !played) {
			curr.GetComponent<AudioSource>().Stop();
			curr.GetComponent<AudioSource>().PlayOneShot(audio.clip);
			played = true;
		}
		// This name-based subtitle switching runs on every entry, even after the clip has already
		// played.
		if (name == "Welcome speech") {
			GetComponent<Subtitles>().enabled = true;
			specialCase.enabled = false;
		}
		else if (name == "Button speech") {
			specialCase.enabled = false;
			specialCase2.enabled = true;
		}
		else if (name == "Speech 5") {
			specialCase.enabled = true;
		}
		else if (name == "Speech 6") {
			specialCase.enabled = true;
		}
	}
}
