/*
 * Turns the objects in one list on and the objects in another list off, through two separate
 * public methods.
 */
using UnityEngine;

public class Activator : MonoBehaviour {

	public GameObject[] activateList;
	public GameObject[] deActivateList;

	public void Activate () {
		for (int i = 0; i < activateList.Length; i++) {
			// Empty or destroyed entries test false and are skipped.
			if(activateList[i])
				activateList[i].SetActive(true);
		}
	}

	public void DeActivate () {
		for (int i = 0; i < deActivateList.Length; i++) {
			if (deActivateList[i])
				deActivateList[i].SetActive(false);
		}
	}
}
