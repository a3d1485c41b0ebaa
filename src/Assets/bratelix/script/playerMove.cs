/*
 * Moves the object with the arrow keys at 3 units per second, kept within x -10 to 9.4 and y -5 to
 * 6. Touching a collider tagged dvd stops movement and shows the win texture.
 */
using UnityEngine;

public class playerMove : MonoBehaviour {


	// Use this for initialization
	private float Speed=3;
	
	public GUITexture win;
	
	private bool run=true;
	void Start () {
		win.enabled= false;
	}


	void Update () {
		if (run)
		{
		if (Input.GetKey(KeyCode.LeftArrow))
		{

			// The limit is checked before the move, so the object can pass it by up to one frame's
			// step.
			if(transform.position.x >=-10)
			{
			transform.Translate(-transform.right*Speed*Time.deltaTime);}
		}
		
		if (Input.GetKey(KeyCode.RightArrow))
		{

			if(transform.position.x <=9.4)
			{
			transform.Translate(transform.right*Speed*Time.deltaTime);}
		}
		
		
		if (Input.GetKey(KeyCode.UpArrow))
		{

			if(transform.position.y <=6)
			{
			transform.Translate(transform.up*Speed*Time.deltaTime);}
		}


		if (Input.GetKey(KeyCode.DownArrow))
		{
			if(transform.position.y >= -5)
			{
			transform.Translate(-transform.up*Speed*Time.deltaTime);}
		}




		}
	}
	
	void OnTriggerEnter(Collider other)
		
	{
		
		if(other.gameObject.tag =="dvd")
		{
			run =false;
			win.enabled= true;
		}
	}
}
