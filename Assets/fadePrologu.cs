/*
 * Fades in a prelude title, control hints and a loading label with immediate-mode GUI, then loads
 * the "prelude" scene once opacity passes 0.6.
 */
using UnityEngine;

public class fadePrologu : MonoBehaviour {

	public GUISkin sss;
	private float _alpha;
	private bool FadeIn = true;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	 if (FadeIn)
	    {
		    // Lerping toward 1 by deltaTime/6 closes about a sixth of the remaining gap per
		    // second, so from 0 the alpha reaches 0.6 after roughly 6 × ln(2.5) ≈ 5.5 seconds,
		    // largely independent of frame rate.
		    _alpha = Mathf.Lerp(_alpha, 1.0f, Time.deltaTime/6);
	    }
		
	 if (_alpha > 0.6f)
		Application.LoadLevel("prelude");
	}
	
	void OnGUI()
	{
		GUI.skin = sss;
        // The fade alpha tints every box drawn after it in this call.
        GUI.color = new Color(Color.white.r, Color.white.g, Color.white.b, _alpha);
	
        GUI.Box(new Rect(Screen.width/4, Screen.height/4, Screen.width/2, Screen.height/2), "Prelude");
		GUI.Box(new Rect(Screen.width/4, 2*Screen.height/4, Screen.width/2, Screen.height/2), "WASD - Move");
        GUI.Box(new Rect(Screen.width/4, 2*Screen.height/4 + 50, Screen.width/2, Screen.height/2), "Mouse - Look");
		GUI.Box(new Rect(Screen.width/4, 2*Screen.height/4 + 100, Screen.width/2, Screen.height/2), "Space - Jump");
		GUI.Box(new Rect(Screen.width/4, 2*Screen.height/4 + 150, Screen.width/2, Screen.height/2), "E - Push the button");
		
		GUI.Box(new Rect(2*Screen.width/4, 2*Screen.height/4 + 200, Screen.width/2, Screen.height/2), "Loading...");
	}
}
