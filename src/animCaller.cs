/*
 * Lets other components trigger the assigned Animation's default clip.
 */
using UnityEngine;

public class animCaller : MonoBehaviour {

	public Animation animToCall;

	public void callAnim(){
		animToCall.Play();
	}
}
