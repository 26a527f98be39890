/*
 * Draws three immediate-mode buttons near the screen centre that load scenes 1, 2 and 3.
 */
using UnityEngine;

public class MenuGUI : MonoBehaviour {

	public Vector2 startButtonOff;
	public Vector2 startButtonSize;

	void Awake(){


	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI(){

		// All three buttons share x and size, and their tops sit 80 pixels apart, so a
		// startButtonSize.y above 80 makes them overlap.
		if(GUI.Button(new Rect( Screen.width/2 + startButtonOff.x, Screen.height/2 + startButtonOff.y - 100, startButtonSize.x, startButtonSize.y), "V1"))
		{
			Application.LoadLevel(1);
		}

		if(GUI.Button(new Rect( Screen.width/2 + startButtonOff.x, Screen.height/2 + startButtonOff.y - 20, startButtonSize.x, startButtonSize.y), "V2"))
		{
			Application.LoadLevel(2);
		}

		if(GUI.Button(new Rect( Screen.width/2 + startButtonOff.x, Screen.height/2 + startButtonOff.y + 60, startButtonSize.x, startButtonSize.y), "V3"))
		{
			Application.LoadLevel(3);
		}

	}
}
