/*
 * Keeps collected posters in a persisted PlayerPrefs string of '0'/'1' flags, indexed by the digit
 * at position 6 of this object's name. Collected posters are destroyed on load, and when the
 * object named Player touches one, its flag is set and the poster removed.
 */
using UnityEngine;

public class pickupPoster : MonoBehaviour {
	public GUISkin skin;
	// Use this for initialization
	void Awake ()
	{
		Debug.Log(PlayerPrefs.GetString("posterStatus"));
	}

	void Start () {
	if (!PlayerPrefs.HasKey("posterStatus")){
			PlayerPrefs.SetString("posterStatus","0000000");
			Debug.Log("DONE");
		}
	   // For a name like "Poster3", name[6] is '3', so flag 3 is read; the seven-character default
	   // covers digits 0 to 6.
	   if (PlayerPrefs.GetString("posterStatus")[(name[6]-'0')] == '1')
			Destroy(this.gameObject);
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider other){
		Debug.Log(other.gameObject.name);
		if (other.gameObject.name=="Player"){
			string str = PlayerPrefs.GetString("posterStatus");
			for (int i=0;i<str.Length;i++){
				if (i == (name[6]-'0')){
					str = str.Remove(i,1);
					str = str.Insert(i,"1");
					Debug.Log("exists?");
					PlayerPrefs.SetString("posterStatus",str);
				}
			}
			Destroy(this.gameObject);
		}
	}
}
