/*
 * Runs a room where two buttons take turns: the player presses button1 on even levels and button2
 * on odd ones. Each press raises level, restarts a 50-second countdown and moves the sparkle
 * marker to the other button. levelEvents then applies that level's one-time change (moving floor
 * plates, lighting, fog, room rotation, or the closing scene load), and the flags it sets drive
 * the per-frame motion in Update. OnGUI shows the level, the countdown and the elapsed time.
 */
using UnityEngine;

public class spin : MonoBehaviour {
   
   public GUISkin incSkin;
   public AudioClip buttonPress;
   
   public int level;
   public string special;
   
   public GameObject sparkle;
   public GameObject button1;
   public GameObject button2;
   private Object sparkleObject;
   //Platforms.
   public GameObject[] floorPlatesLeft;
   public GameObject[] floorPlatesRight;
   
   public Light[] lamps;
   
   public GameObject gate1;
   public GameObject gate2;
   
   public GameObject player;
   /// <summary>
   /// Cleared before each levelEvents call and set again inside it, so an event runs once per
   /// press.
   /// </summary>
   public bool done;
   
   
   public AudioSource audioSource;

   public float currTime;
   public float resetTime;
   public float totalTime;
   
   private bool isRotating;
   private bool isMovingRight;
   private bool isMovingLeft;
   private Vector3 rightDirection;
   private Vector3 leftDirection;
   
   
   /// <summary>
   /// Runs before Start; totalTime fixes the zero point for the elapsed-time display.
   /// </summary>
   void Awake (){
      currTime = Time.time;
      resetTime = currTime + 50f;
      totalTime = Time.time;
      }
   
   void Start () {
      special = string.Empty;
      level = 0;
      done = true;
      
      isMovingLeft = false;
      isMovingRight = false;
      isRotating = false;
      
      // The right plates first move toward -z, and the left set moves the opposite way.
      rightDirection = Vector3.back;
      Screen.lockCursor = true;
      
      sparkle.transform.position = button1.transform.position;
   }
   
   void Update () {
      
      
      currTime = Time.time;
      Debug.Log(Vector3.Distance(button1.transform.position, player.transform.position));
      // The player must be within 1.5 units of the button when Interact is released; the even/odd
      // test lets only the button that has the sparkle advance the level.
      if (Vector3.Distance(button1.transform.position, player.transform.position) < 1.5 && Input.GetButtonUp ("Interact") && level % 2 == 0){
         level++;
         audioSource.PlayOneShot(buttonPress);
         done = false; 
         levelEvents (level); 
         resetTime = currTime + 50f;
         sparkle.transform.position = button2.transform.position;
      }
      
      if (Vector3.Distance(button2.transform.position, player.transform.position) < 1.5 && Input.GetButtonUp ("Interact") && level % 2 == 1){
         level++;
         audioSource.PlayOneShot(buttonPress);
         done = false;
         levelEvents (level); 
         resetTime = currTime + 50f;
         sparkle.transform.position = button1.transform.position;
      }
      
      if (isRotating) {
         // 10 degrees per second about the local z axis.
         transform.Rotate (0,0,10 * Time.deltaTime);
      }
      
      if (isMovingRight) {
         // Both plate sets move while isMovingRight is set; moveLeft reuses rightDirection with
         // the opposite sign, so the two sets travel opposite ways.
         moveRight();
         moveLeft();
      }
   }
   
   void OnGUI() {
      GUI.skin = incSkin;
      GUI.Box (new Rect ( Screen.width/3, 20, Screen.width/3, Screen.height/8), "Level " + level + special);
      // Seconds left in the countdown, to one decimal place; it goes negative if nobody presses a
      // button, and it is only displayed here.
      GUI.Box (new Rect ( 0 , 0, Screen.width/4, Screen.height/8), "" + (resetTime - currTime).ToString("0.0"));
      GUI.Box (new Rect (3* Screen.width/4, 0, Screen.width/4, Screen.height/8), (currTime - totalTime).ToString("0.0"));
   }
   
   //Handles level events.
   void levelEvents (int level) {
      //One time only per level.
      if (!done) {
         done = true;
         switch (level) {
         case 4:
            isMovingRight = true;
            lightsRed ();
            special = ": Denial";
            break;
         
         case 9:
            fogOn ();
            special = ": Anger";
            break;
         
         case 14:
            lightsOff ();
            special = ": Bargaining";
            break;
         
         case 19:
            isRotating = true;
            special = ": Depression";
            break;
         
         case 23:
            finalShowdown ();
            special = ": Break";
            break;
         
         case 24:
            special = ": Acceptance";
            Application.LoadLevel ("finalhubFade");
            break;   
         
         // Every other level clears the suffix; levels up to 15 also push gate2 two units along
         // +x. That is twelve levels in all (1 to 15 minus 4, 9 and 14), so 24 units.
         default:
            special = string.Empty;
            
            if (level <= 15){
               gate2.transform.position = gate2.transform.position + 2 * Vector3.right;
            }
            
            break;
         
         
         }
      }
      
      }
   
   void moveRight() {
      // The first right plate decides when to turn: at or below z -9 the set heads toward +z, and
      // at or above -5.476085 it heads toward -z, moving at 1 unit per second.
      if (floorPlatesRight[0].transform.position.z <= -9){
         rightDirection = Vector3.forward;
      }
      else if (floorPlatesRight[0].transform.position.z >= -5.476085){
         rightDirection = Vector3.back;
      }
   
      for (int i = 0; i < floorPlatesRight.Length; i++){
         floorPlatesRight [i].transform.position = floorPlatesRight [i].transform.position + Time.deltaTime * rightDirection;
      }
      
   }
   void moveLeft() {
      for (int i = 0; i < floorPlatesLeft.Length; i++){
         floorPlatesLeft[i].transform.position = floorPlatesLeft[i].transform.position - Time.deltaTime * rightDirection;
      }
      
   }
   
   
   //Events
   void lightsOff() {
      for (int i = 0; i < lamps.Length; i++) {
         lamps[i].intensity = 0;
         
      }
      // Ambient light drops to near black along with the lamps.
      RenderSettings.ambientLight = new Color (.05f, .05f, .05f, 1);
      }
   void lightsRed() {
      RenderSettings.ambientLight = new Color(.1f, .1f, .1f, 1);   
      }
   void fogOn() {
      RenderSettings.fogDensity = .1f;   
      }

   void finalShowdown(){
      RenderSettings.ambientLight = new Color(.1f, 0, 0, 1); 
      RenderSettings.fogDensity = .2f;
      RenderSettings.fogColor = new Color(.1f,0,0, 1);
   } 
   }
