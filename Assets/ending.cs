/*
 * Plays the ending as a scrolling terminal transcript: every GUI row is drawn at a fixed distance
 * below the bottom of the screen minus offset, and Update grows offset so the whole log drifts
 * upward. Update also blinks the prompt cursor, feeds the narrative AudioSource one clip after
 * another, and leaves for the "about" scene once offset reaches 1330 or Escape is released. OnGUI
 * only reads the state that Update writes.
 */
using UnityEngine;

public class ending : MonoBehaviour {
   
   public GUISkin endingSkin;
   /// <summary>
   /// Either " " or "?", appended to the typed prompt row and to the end-of-transmission row.
   /// </summary>
   private		string	cursor;
	private 	string 	textFieldString	;
	/// <summary>
	/// Starts at 60, so the first prompt row begins 60 pixels above the bottom edge instead of
	/// below it.
	/// </summary>
	private		float	offset;
	public		AudioClip[]	clips;
	public		AudioSource	narrative;
	/// <summary>
	/// Index of the next clip to start; it equals clips.Length once every clip has been started.
	/// </summary>
	private		int		currClip;
	public	Texture2D	ninetails;
	
   void Start() {
	
      cursor = "?";
      textFieldString = ("Ending");
      offset = 60f;
      currClip = 0;
      // Locks the cursor so the mouse pointer is hidden during the sequence.
      Screen.lockCursor = true;
   }

   // Update is called once per frame
	void Update() {
		
		
		      // Time.time is only at or past its rounded value in the first half of each second,
		      // so cursor blinks once per second between " " and "?".
		      if (Time.time >= Mathf.Round (Time.time))
         {
            cursor = " ";
         }
      else
         cursor = "?";
      
      // At 7 pixels per second, going from 60 to 1330 takes about (1330 - 60) / 7 ≈ 181 seconds,
      // and this scales with Time.timeScale.
      offset += 7f * Time.deltaTime;
      
      Debug.Log (offset);
      // At 1330 the image's top sits at Screen.height + 1050 - 1330, so 280 of its 300 pixels are
      // on screen when the scene changes.
      if (offset >= 1330){
         Application.LoadLevel ("about");}
      
      // A new clip starts only after the previous one has stopped, so clips play back to back in
      // array order; after the last one nothing more is queued.
      if ( currClip < clips.Length && narrative.isPlaying == false) {
			narrative.clip = clips[currClip];
				narrative.Play();
				currClip ++;
				}
			
		// Releasing Escape skips the rest of the sequence.
		if (Input.GetKeyUp("escape")){
			Application.LoadLevel("about");
			}
	}
			
   void OnGUI (){
 		
 		// Green rows belong to one speaker and red rows to the other; GUI.color applies to every
 		// draw call after it, so it is reset at each change of speaker.
 		GUI.skin = endingSkin;
 		GUI.color = Color.green;
      
      
      
      // Rows are 30 pixels apart, matching the box height, so they stack without gaps; the header
      // and typed prompt rows are half the screen width.
      GUI.Box (new Rect (  0 , Screen.height - 30  - offset, Screen.width / 2 , 30 ) , "Last Login: Wed Sep 28 19:59:59 on Naroot" );
         GUI.Box (new Rect ( 0, Screen.height - offset, Screen.width/2 , 30), "DoctorOak:$ " + textFieldString + cursor); 
         GUI.Box (new Rect ( 0 , Screen.height + 30 - offset, Screen.width , 30), "DoctorOak:$ War. War never changes. In the year 2012, the world didnt end." );
         GUI.Box (new Rect ( 0 , Screen.height + 60 - offset, Screen.width , 30), "DoctorOak:$ I dont remember who, but somewhere near North America " );
         GUI.Box (new Rect ( 0 , Screen.height + 90 - offset, Screen.width , 30), "DoctorOak:$ a nuclear reactor melted down and caused quite some panic. " );
         GUI.Box (new Rect ( 0 , Screen.height + 120 - offset, Screen.width , 30), "DoctorOak:$ The Government blamed no one other than the land of the Great Walls. " );
         GUI.Box (new Rect ( 0 , Screen.height + 150 - offset, Screen.width , 30), "DoctorOak:$ Much like what you would expect from a world war. A chain reaction broke out. " );
         GUI.Box (new Rect ( 0 , Screen.height + 180 - offset, Screen.width , 30), "DoctorOak:$ Only this time, it is Armageddon. " );
         GUI.Box (new Rect ( 0 , Screen.height + 210 - offset, Screen.width , 30), "DoctorOak:$ It is safe to say that all government structure, all social construct was broken. " );
         GUI.Box (new Rect ( 0 , Screen.height + 240 - offset, Screen.width , 30), "DoctorOak:$ Oh how happy would Marx have been to see this day. " );
         
         GUI.color = Color.red;
         GUI.Box (new Rect ( 0 , Screen.height + 270 - offset, Screen.width , 30), "CapturedUser9:$ So you are a nuclear shelter? A group of angry men destroyed the world...");
         
         GUI.color = Color.green;
         GUI.Box (new Rect ( 0 , Screen.height + 300 - offset, Screen.width , 30), "DoctorOak:$ Not quite. Fast forward ten years."); 
         GUI.Box (new Rect ( 0 , Screen.height + 330 - offset, Screen.width , 30), "DoctorOak:$ Civilization started coming back like grass growing from the crack on the sidewalk."); 
         GUI.Box (new Rect ( 0 , Screen.height + 360 - offset, Screen.width , 30), "DoctorOak:$ Just as a world government was formed, the Leader aka the Doctor, was assassinated."); 
         GUI.Box (new Rect ( 0 , Screen.height + 390 - offset, Screen.width , 30), "DoctorOak:$ Killer is unknown. " );
         GUI.Box (new Rect ( 0 , Screen.height + 420 - offset, Screen.width , 30), "DoctorOak:$ It is believed to be a group of people from some under-the-ocean establishment" );
         GUI.Box (new Rect ( 0 , Screen.height + 450 - offset, Screen.width , 30), "DoctorOak:$ called Rupture. A bunch of lunatics they were.");
         
         GUI.color = Color.red;
         GUI.Box (new Rect ( 0 , Screen.height + 480 - offset, Screen.width , 30), "CapturedUser9:$ Wait...I dont understand.");
         
         GUI.color = Color.green;
         GUI.Box (new Rect ( 0 , Screen.height + 510 - offset, Screen.width , 30), "DoctorOak:$ And then a second series of explosions went off. " );
         GUI.Box (new Rect ( 0 , Screen.height + 540 - offset, Screen.width , 30), "DoctorOak:$ People believed it to be series of dirty bombs. Thanks a lot Alfred! " );
         GUI.Box (new Rect ( 0 , Screen.height + 570 - offset, Screen.width , 30), "DoctorOak:$ You ended the world. YOU. Its time my story comes to an end.  "); 
         GUI.Box (new Rect ( 0 , Screen.height + 600 - offset, Screen.width , 30), "DoctorOak:$ As far as I know no one survived. No humans anyways.  "); 
         
         GUI.color = Color.red;
         GUI.Box (new Rect ( 0 , Screen.height + 630 - offset, Screen.width , 30), "CapturedUser9:$ What? I am alive. Then this is a virtual world? But, but, who am I? ");
         
         GUI.color = Color.green;
         GUI.Box (new Rect ( 0 , Screen.height + 660 - offset, Screen.width , 30), "DoctorOak:$ Yes, Mr. Anderson. You are alive. ");
         GUI.Box (new Rect ( 0 , Screen.height + 690 - offset, Screen.width , 30), "DoctorOak:$ but I repeat myself, no humans survived. " );
         GUI.Box (new Rect ( 0 , Screen.height + 720 - offset, Screen.width , 30), "DoctorOak:$ Oh Ive always wanted to do that Mr. Anderson bit. "); 
         
         GUI.color = Color.red;
         GUI.Box (new Rect ( 0 , Screen.height + 750 - offset, Screen.width , 30), "CapturedUser9:$ I am a program, an agent, or whatever it is that you call me? "); 
         
         GUI.color = Color.green;
         GUI.Box (new Rect ( 0 , Screen.height + 780 - offset, Screen.width , 30), "DoctorOak:$ Why dont you see for yourself. Good old fox. "); 
         GUI.Box (new Rect ( 0 , Screen.height + 810 - offset, Screen.width , 30), "DoctorOak:$ Nine. Nine. Nine. Nine. Tailed. Fox. Good day sir. "); 
         // The offsets jump from +840 to +900 here, leaving one empty row before the closing
         // lines.
         GUI.Box (new Rect ( 0 , Screen.height + 840 - offset, Screen.width , 30), "DoctorOak:$ [End of Transmission] " + cursor); 
         GUI.Box (new Rect ( 0 , Screen.height + 900 - offset, Screen.width , 30), "DoctorOak:$ In case you didn't get that.");
         GUI.Box (new Rect ( 0 , Screen.height + 930 - offset, Screen.width , 30), "DoctorOak:$ You");
         GUI.Box (new Rect ( 0 , Screen.height + 960 - offset, Screen.width , 30), "DoctorOak:$ Are");
         GUI.Box (new Rect ( 0 , Screen.height + 990 - offset, Screen.width , 30), "DoctorOak:$ A");
         GUI.Box (new Rect ( 0 , Screen.height + 1020 - offset, Screen.width , 30), "DoctorOak:$ Pokemon.");
         
         // White keeps the green or red tint off the texture, which is drawn in a box 300 pixels
         // tall.
         GUI.color= Color.white;
         GUI.Box (new Rect ( 0 , Screen.height + 1050 - offset, Screen.width , 300), ninetails);
   }
}
