using UnityEngine;

public class preEnding : MonoBehaviour {
	public AudioSource audioSource;
	public AudioClip[] clips;

	private int currClip;

	// Use this for initialization
	void Start () {
		currClip = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// One clip starts each time the source falls silent, playing them in order.
		if (currClip < clips.Length && !audioSource.isPlaying)
		{
			audioSource.clip = clips[currClip];
			audioSource.Play();
			currClip++;
		}

		// After the last clip ends the scene changes; with an empty array this happens on the
		// first frame.
		if (currClip == clips.Length && !audioSource.isPlaying)
			Application.LoadLevel("endingFade");
	}
}
