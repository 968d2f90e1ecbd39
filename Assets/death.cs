using UnityEngine;

/// <summary>
/// Any trigger entered by an object tagged "Player" reloads the "inception" scene from its start.
/// </summary>
public class death : MonoBehaviour {

   // Use this for initialization
   
   
   void Start () {
   

   }
   
   // Update is called once per frame
   void Update () {
   
   }
   
   void OnTriggerEnter (Collider other) {
      if (other.gameObject.tag == "Player"){
         Application.LoadLevel("inception");
      }     

   }


   }
