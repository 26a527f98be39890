/*
 * A left click starts a new game and deactivates this object.
 */
using UnityEngine;

public class animEnder : MonoBehaviour {
	
	void Update () {

		if(Input.GetMouseButtonDown(0)){
			PlayManager.instance.SetNewGame();
			gameObject.SetActive(false);
		}
	}
}
