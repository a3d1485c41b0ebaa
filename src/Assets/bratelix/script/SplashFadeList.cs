/*
 * Shows each GUITexture in fadeList in turn, fading it in, holding it, then fading it out, with
 * times from the FadeTime at the same index. Awake zeroes every alpha so nothing shows before its
 * turn. After the last texture, NextScene is loaded on every frame.
 */
using UnityEngine;
[System.Serializable]
public class FadeTime{
	
	public float fadeIn;
	
	public float stay;

	public float fadeOut;

	public void Set(float fadeInTime, float stayTime, float fadeOutTime){
		fadeIn = fadeInTime;
		stay = stayTime;
		fadeOut = fadeOutTime;
	}
}

public class SplashFadeList : MonoBehaviour {
	
	public GUITexture[] fadeList;

	public FadeTime[] Timer ;
	
	private int fadeCurrent=0;
	
	private int timerCurrent=0;
	
	private float timer;

	private bool completed =false;

	public string NextScene;
	// Use this for initialization
	void Awake () {
		for (int i = 0; i <fadeList.Length;i++)
		{
			fadeList[i].color = new Color(fadeList[i].color.r,fadeList[i].color.g,fadeList[i].color.b,0);
		}
	}
	
	// Update is called once per frame
	void Update () {	
		if (completed)
		{
			Application.LoadLevel(NextScene);
			}
		else
		{
		// timerCurrent is the phase: 0 fading in, 1 holding, 2 fading out.
		if(timerCurrent == 1)
		{
			timer += Time.deltaTime;

			if (timer >= Timer[fadeCurrent].stay)
			{
				timerCurrent++;
				timer = 0;
			}
		}
		else if(timerCurrent == 0)
		{
			// Alpha grows by deltaTime/fadeIn each frame; with fadeIn 2 and 0.5 s frames it
			// reaches 1 after four frames.
			fadeList[fadeCurrent].color = new Color(fadeList[fadeCurrent].color.r,fadeList[fadeCurrent].color.g,fadeList[fadeCurrent].color.b,fadeList[fadeCurrent].color.a + Time.deltaTime/Timer[fadeCurrent].fadeIn);

				if (fadeList[fadeCurrent].color.a >= 1)
				{
					fadeList[fadeCurrent].color = new Color(fadeList[fadeCurrent].color.r,fadeList[fadeCurrent].color.g,fadeList[fadeCurrent].color.b,1.0f);
					timerCurrent++;
				}

			
		}
		else if (timerCurrent == 2)
		{
			fadeList[fadeCurrent].color = new Color(fadeList[fadeCurrent].color.r,fadeList[fadeCurrent].color.g,fadeList[fadeCurrent].color.b, fadeList[fadeCurrent].color.a - Time.deltaTime/Timer[fadeCurrent].fadeOut);
			if(fadeList[fadeCurrent].color.a <= 0)
			{
				fadeList[fadeCurrent].color = new Color(fadeList[fadeCurrent].color.r,fadeList[fadeCurrent].color.g,fadeList[fadeCurrent].color.b,0.0f);

				timerCurrent++;
				if(timerCurrent >2)
				{
					timerCurrent = 0;
					fadeCurrent++;
				
					// Once past the last index the sequence ends, so Timer needs at least as many
					// entries as fadeList.
					if(fadeCurrent > fadeList.Length-1)
					{
						completed = true;
					}
				}

			}		
		
		}		
	}
}
}
