using UnityEngine;

public class EscToQuit : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//canned keyboard event
		if (Input.GetKey(KeyCode.Escape)) {
			// GetKey stays true while held, so Quit is requested every frame.
			Application.Quit();
		}
		
	}
}
