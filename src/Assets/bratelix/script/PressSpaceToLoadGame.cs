using UnityEngine;

public class PressSpaceToLoadGame : MonoBehaviour {

public bool play_intro;

	// Update is called once per frame
	void Update () {
		//is space being hit?
		if (Input.GetKeyDown(KeyCode.Space)) {
			// GetKeyDown is true only on the press frame, so one load is requested.
			if(!play_intro) {
				//Game scene is not named Game! Make sure to change to whatever your Game scene IS named
				Application.LoadLevel("game");
			}
			else {
				//make sure to change "intro" to whatever name your scene is!
				Application.LoadLevel("intro");
			}
		}
	}
}
