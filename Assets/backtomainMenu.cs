using UnityEngine;

/// <summary>
/// The object named "Player" entering this trigger returns to the "splash" scene.
/// </summary>
public class backtomainMenu : MonoBehaviour {
   
   
   // Use this for initialization
   
   
   void Start () {
   
      
      }
   
   
   
   // Update is called once per frame
   void Update () {

   }
   
   void OnTriggerEnter (Collider other){
      if (other.gameObject.name == "Player") {
         Application.LoadLevel("splash");
      }
   }
 

}
