using UnityEngine;

/// <summary>
/// Carries no behaviour of its own; both Start and Update are empty.
/// </summary>
public class breakGlass : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
