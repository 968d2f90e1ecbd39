/*
 * Menu item that turns red while hovered, loads "prologueFade" when the left button is released
 * over it, and restores its Start colour on exit.
 */
using UnityEngine;

public class mainMenuStart : MonoBehaviour {
   
   public GameObject clone;
   Color origColor;
   
   void Start () {
      origColor = renderer.material.color;
      // Unlocked so the pointer can hover over and click the menu items.
      Screen.lockCursor = false;
      }
   
   
   
   // Update is called once per frame
   void Update () {

   }
   
   void OnMouseOver (){
      renderer.material.color = Color.red;
      if (Input.GetMouseButtonUp(0)){
         Application.LoadLevel("prologueFade");
      }
   }
   void OnMouseExit (){
      renderer.material.color = origColor; 
      
   }
 

}
