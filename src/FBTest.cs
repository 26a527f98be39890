using UnityEngine;

/// <summary> Application Facebook Test. </summary>
public class FBTest : MonoBehaviour 
{

	void OnGUI () 
	{
		// Button is true only on the click event, so one share per click.
		if (GUILayout.Button("Share")) {
			GameMaster.instance.FacebookShare( 0 );
		}
	}
}
