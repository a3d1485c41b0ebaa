/*
 * Blinks a GUITexture: shown for onDuration seconds, hidden for offDuration, with the shared timer
 * restarting at each switch.
 */
using UnityEngine;

public class FlashText : MonoBehaviour {
	public GUITexture image;
	public float onDuration;
	public float offDuration;
	private float timer;
	
	void Update () {
		timer += Time.deltaTime;
		if (image.enabled == true){
			if (timer >= onDuration){
				image.enabled = false;
				timer = 0;
			}
		}
		else{
			if (timer >= offDuration){
				image.enabled = true;
				timer = 0;
			}
		}
	}
}
