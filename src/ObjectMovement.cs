/*
 * Moves the object at a constant per-second velocity in local space. On reaching the destroyer for
 * its direction, it requests a respawn by ID and removes itself.
 */
using UnityEngine;

public class ObjectMovement : MonoBehaviour {

	public Vector3 _speed;
	public int ID;

	public bool toRight;
	
	// Update is called once per frame
	void Update () {
		transform.Translate(_speed * Time.deltaTime);
	}

	void OnTriggerEnter(Collider _collider)
	{
		if (toRight && _collider.name=="DestroyerR") {
			fDestroy();
		}
		else if (toRight==false && _collider.name=="DestroyerL") {
			fDestroy();
		}
	}

	void fDestroy(){
		Messenger<int>.Broadcast("spawnObject",ID);
		Destroy(gameObject);
	}
}
