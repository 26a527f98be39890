/*
 * Plays the feather particles and both hit sounds at once; PlayOneShot lets the clips overlap.
 */
using UnityEngine;

public class gullAnim : MonoBehaviour {

	public AudioSource audioSource;
	public AudioClip hitSound1;
	public AudioClip hitSound2;
	public GameObject featherEffect;

	public void callGullAnim(){
		featherEffect.particleSystem.Play();
		audioSource.PlayOneShot(hitSound1);
		audioSource.PlayOneShot(hitSound2);
	}

}
