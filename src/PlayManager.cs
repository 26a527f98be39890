/*
 * Keeps the score and level, and waking resets the score and copies the loaded level.
 */
using UnityEngine;

public class PlayManager : MonoBehaviour {

	public static PlayManager instance;

	public int score, level;

	void Awake(){
		instance = this;
		SetNewGame();
	}

	public void SetNewGame(){
		score = 0;
		level = Application.loadedLevel;
	}
}
