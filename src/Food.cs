using UnityEngine;

/// <summary> Projectile Food </summary>
public class Food: MonoBehaviour 
{
	private Vector2 _power;
	public float DestroyTime = 5f;

	// Use this for initialization
	void Awake () 
	{
		Thrower(); //Food Spawn Direction
		Destroy (gameObject, DestroyTime);
	}

	void OnTriggerEnter(Collider _collidedObj)
	{
		if (_collidedObj.collider.tag =="VisionTrigger")
		{
			// The vision trigger sits on a child, and GullAI sits on its parent.
			_collidedObj.transform.parent.GetComponent<GullAI>().FoodCalling(transform);
		}
		if (_collidedObj.collider.tag =="Gull")
		{
			Destroy(gameObject);
		}
	}

	void Thrower()
	{
		// The int Range excludes the max, so y is 10 to 14 and x is -5 to 5.
		_power.y = Random.Range (10, 15);
		_power.x = Random.Range(-5, 6);
		// y drives both lift and forward z push.
		rigidbody.AddForce(_power.x,_power.y,_power.y);
		//Jump Force
		rigidbody.AddTorque (Vector3.one * _power.y /2);
		//Spin fool
	}

}
