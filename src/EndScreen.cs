/*
 * When enabled, shows the saved best score (0 if none) and the current run's score and level.
 */
using UnityEngine;

public class EndScreen : MonoBehaviour {

	public UILabel best;
	public UILabel score;
	public UILabel levelNo;

	void OnEnable(){
		best.text = "" + PlayerPrefs.GetInt("bestScore", 0); // pridedu ""
		score.text = "" + PlayManager.instance.score;
		levelNo.text = "" + PlayManager.instance.level;
	}
}
