/*
 * Keeps the most recently woken instance in a static field and posts a score to the Facebook feed.
 */
using UnityEngine;

public class GameMaster : MonoBehaviour {

	public static GameMaster instance;

	void Awake(){
		instance = this;
	}

	public void FacebookShare(int score){
		FB.Feed("Score " + score);
	}
}
