using UnityEngine;

/// <summary>
/// Loads "prelude" as soon as it starts; touching the object named "Player" loads the main menu.
/// </summary>
public class intoPrelude : MonoBehaviour {
   
   
   // Use this for initialization
   
   
   void Start () {
   
      Application.LoadLevel ("prelude");
      }
   
   
   
   // Update is called once per frame
   void Update () {

   }
   
   void OnTriggerEnter (Collider other){
      if (other.gameObject.name == "Player") {
         Application.LoadLevel("mainMenu");
      }
   }
 

}
