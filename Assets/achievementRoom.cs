/*
 * Swaps each poster whose flag in the saved posterStatus string is '0' for a copy of emptyPoster
 * at the same position, so only posters flagged otherwise stay in the room.
 */
using UnityEngine;

public class achievementRoom : MonoBehaviour {
   
   private string posterStatus;
   public GameObject[] posters;
   public GameObject emptyPoster;
      
   void Awake(){
      Debug.Log (PlayerPrefs.GetString ("posterStatus"));
      // On first run this stores seven '0' flags, so every poster starts out empty.
      if (!PlayerPrefs.HasKey("posterStatus")){
         PlayerPrefs.SetString ("posterStatus", "0000000");
      }
      
      posterStatus = PlayerPrefs.GetString ("posterStatus");
      
      Debug.Log (posterStatus);
      
      Screen.lockCursor = true;
      }

   
   // Use this for initialization
   void Start (){
      for (int x = 0; x < posters.Length; x++){
         if ( posterStatus[x] == '0'){
            Instantiate (emptyPoster, posters[x].transform.position, Quaternion.identity);
            Destroy (posters[x]);
         }
         }

   }
   
   // Update is called once per frame
   void Update () {

   }
}
