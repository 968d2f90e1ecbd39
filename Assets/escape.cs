/*
 * Toggles an in-game pause menu on Escape and, while it is open, offers saving and restoring the
 * player's position through PlayerPrefs.
 */
using UnityEngine;

public class escape : MonoBehaviour {
   
   private bool show;
   public AudioSource soundtrack;
   public AudioSource soundeffect;
   public AudioSource mainPlayer;
   public GameObject player;
   
   void Start(){
      show = false;
   }
   
   void Update (){
      if (Input.GetButtonUp("Escape")) {
         // Cursor lock is flipped together with the menu so the pointer can reach the buttons
         // while the menu is shown.
         show = (!show);
         Screen.lockCursor = !Screen.lockCursor;
         // Half speed while the menu is open, full speed again once it closes.
         Time.timeScale = show ? .5f : 1f;
      }
   }
   
   void OnGUI (){
      float x;
      float y;
      float z;
      
      if (show) {
         GUI.Box (new Rect (Screen.width/4, Screen.height/4, Screen.width/2, Screen.height/2), string.Empty);
         // Buttons are 40 pixels apart, starting 10 pixels inside the top-left corner of the box.
         if (GUI.Button (new Rect (Screen.width/4 + 10, Screen.height/4 + 10, 200, 30), "Save Game")){
            //Save Position,
            PlayerPrefs.SetFloat ("playerX", player.transform.position.x);
            PlayerPrefs.SetFloat ("playerY", player.transform.position.y);
            PlayerPrefs.SetFloat ("playerZ", player.transform.position.z);
            }
               
            
         if (GUI.Button (new Rect (Screen.width/4 + 10, Screen.height/4 + 50, 200, 30), "Load Game")){
            //Position Load
            x = PlayerPrefs.GetFloat ("playerX",  player.transform.position.x );
            y = PlayerPrefs.GetFloat ("playerY",  player.transform.position.y );
            z = PlayerPrefs.GetFloat ("playerZ",  player.transform.position.z );
         
            player.transform.position = new Vector3(x, y + 5, z);
          
            }
      
      }
   }
}
