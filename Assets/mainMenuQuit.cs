/*
 * Menu item that turns red while hovered, quits when the left button is released over it, and gets
 * back its Start colour when the pointer leaves.
 */
using UnityEngine;

public class mainMenuQuit : MonoBehaviour {
   
   public GameObject clone;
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
         Application.Quit();
      }
   }
   void OnMouseExit (){
      renderer.material.color = origColor; 
      
   }
 

}
