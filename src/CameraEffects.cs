/*
 * Rocks ShakingPlatform each frame along one sine wave, tilting it between -RotateDegree and
 * +RotateDegree degrees about z and nudging it up and down in step.
 */
using UnityEngine;

public class CameraEffects : MonoBehaviour {

	public GameObject FullPlatform;
	public GameObject ShakingPlatform;

	public float MoveSpeed;

	public int RotateDegree;
	public float UpAndDown;

	public float Speed;

	// Update is called once per frame
	void Update () {

		float _z  = Mathf.Sin(Time.time * Speed);

		ShakingPlatform.transform.eulerAngles = new Vector3(0, 0, RotateDegree * _z);
		ShakingPlatform.transform.position += new Vector3(0, UpAndDown * _z * Time.deltaTime, 0);
	
	}

}
