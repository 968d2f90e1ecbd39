using UnityEngine;

/// <summary>
/// Credits slide down at 0.5 units per second; after falling 15 units (about 30 s) the main menu
/// loads.
/// </summary>
public class theCredit : MonoBehaviour {
   private float y;
   public GameObject cred;
   
   // Use this for initialization
   void Start () {
      
      y = transform.position.y;
      }
   
   // Update is called once per frame
   void Update () {
   if (y - transform.position.y <= 15) {
      transform.position = transform.position + Vector3.down * Time.deltaTime / 2;
      }
   else {
   
         Application.LoadLevel("mainMenu");
         }
   }
}
