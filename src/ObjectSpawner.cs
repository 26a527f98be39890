/*
 * Spawns one object on Awake, then one more whenever a spawnObject broadcast carries this
 * spawner's ID.
 */
using UnityEngine;

public class ObjectSpawner : MonoBehaviour {

	public GameObject spawningObject;
	public int ID;
	
	void Awake(){
		Messenger<int>.AddListener("spawnObject",spawnObject);
		spawnObject(ID);
	}

	public void spawnObject(int _id){
		if(_id==ID){
			Instantiate(spawningObject, transform.position, transform.rotation);
		}
	}

	void OnDestroy(){
		Messenger<int>.RemoveListener("spawnObject",spawnObject);
	}
}
