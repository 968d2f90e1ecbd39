using UnityEngine;

/// <summary>
/// Empty component kept for the intro frog room scene.
/// </summary>
public class introFrogRoom : MonoBehaviour {
   
   
   
   // Use this for initialization
   
   
   void Start () {
   
      
      }
      
   
   
   // Update is called once per frame
   void Update () {

   }
}
