using UnityEngine;

/// <summary>
/// Menu item: doubles in size while hovered and loads "frogTransition" when clicked.
/// </summary>
public class mainMenuFrog : MonoBehaviour {
   
   
   
   // Use this for initialization
   
   
   void Start () {
   
      
      }
   
   
   
   // Update is called once per frame
   void Update () {

   }
   
   void OnMouseOver (){
      transform.localScale = new Vector3(2, 2, 2);
      if (Input.GetMouseButtonUp(0)){
         Application.LoadLevel("frogTransition");
      }
   }
   void OnMouseExit (){
      transform.localScale = new Vector3(1, 1, 1); 
      
   }
 

}
