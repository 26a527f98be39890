/*
 * Keeps a gull's state as a string: FoodCalling sets a food target unless the gull is hit, Update
 * steers toward that target, and GetHit scores the hit.
 */
using UnityEngine;

public class GullAI : MonoBehaviour {

	public string status = "fly";
	public float speed = 40;
	Transform food;

	public void FoodCalling(Transform _food){
		if(status != "hit"){
			status = "food";
			food = _food;
		}
	}

	void Update(){
		if(status == "food"){
			// Once the food leaves the scene, the gull falls back to flying.
			if(food)
				transform.Translate((food.position - transform.position).normalized * speed * Time.deltaTime);
			else
				status = "fly";
		}
	}

	public void GetHit(){
		status = "hit";
		GetComponent<gullAnim>().callGullAnim();
		PlayManager.instance.score++;
		if(PlayManager.instance.score > PlayerPrefs.GetInt("bestScore", 0))
			PlayerPrefs.SetInt("bestScore", PlayManager.instance.score);
	}
}
