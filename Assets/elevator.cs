/*
 * Runs a one-time elevator ride. When the player releases Interact within 2 units of the object
 * tagged ElevatorButton, the audio player stops and plays this object's own clip instead, and the
 * subtitles are swapped. This object then sinks at 0.8 units per second. Once it is below y -40,
 * the next voice script, subtitles and first-person control are turned on.
 */
using UnityEngine;

public class elevator : MonoBehaviour {
	public GameObject FPSControl;
	public Subtitles sub;
	public GameObject player;
	public GameObject elevatorButton;
	public GameObject audioPlayer;
	public hubVoice nextScript;
	public bool death;
	public Subtitles buttonSpeech;
	public Subtitles specialCase;
	
	private bool done;

	private meat_FPS fps;

	float moveSpeed = 0.8F;

	// Use this for initialization
	void Start () {
		done = false;
		death = false;

		elevatorButton = GameObject.FindGameObjectWithTag("ElevatorButton");
		fps = FPSControl.GetComponent<meat_FPS>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetButtonUp("Interact") && !done && Vector3.Distance(player.transform.position, elevatorButton.transform.position) <= 2.0F) {
			death = true;
			done = true;
			audioPlayer.GetComponent<AudioSource>().Stop();
			audioPlayer.GetComponent<AudioSource>().PlayOneShot(audio.clip);
			buttonSpeech.enabled = true;
			specialCase.enabled = false;
		}
		// Descent continues while y is at or above -40, so it halts just under -40, inside the -43
		// band, and the else branch re-enables the next stage every frame after that.
		if (death && transform.position.y >= -40) {
			Debug.Log(transform.position.y);
			transform.position += Vector3.down * moveSpeed * Time.deltaTime;
		}
		else if (transform.position.y < -40 && transform.position.y > -43){
			nextScript.enabled = true;
			sub.enabled = true;
			fps.enabled = true;
		}
	}
}
