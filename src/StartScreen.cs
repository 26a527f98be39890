/*
 * When enabled, shows the saved best score, or 0 if none.
 */
using UnityEngine;

public class StartScreen : MonoBehaviour {

	public UILabel best;

	void OnEnable(){
		best.text = "Best= " + PlayerPrefs.GetInt("bestScore", 0);
	}
}
