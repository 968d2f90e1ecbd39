using UnityEngine;

/// <summary>
/// Menu item: red while hovered, original colour restored on exit, and a click loads "about".
/// </summary>
public class mainMenuCredit : MonoBehaviour {
   
   
   
   // Use this for initialization
   Color origColor;
   
   void Start () {
   
      origColor = renderer.material.color;
      }
   
   
   
   // Update is called once per frame
   void Update () {

   }
   
   void OnMouseOver (){
      renderer.material.color = Color.red;
      if (Input.GetMouseButtonUp(0)){
         Application.LoadLevel("about");
      }
   }
   void OnMouseExit (){
      renderer.material.color = origColor; 
      
   }
 

}
