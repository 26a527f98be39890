/*
 * Kills a gull struck by a thrown projectile, checking both a ray each physics step and trigger
 * contacts, then destroys the projectile; touching the sea also destroys it.
 */
using UnityEngine;

/// <summary> Projectile Ray </summary>
/// <remarks> 
/// ○ 이 FixedUpdate 내에서 Ray 가 Gull 에 맞았는지 체크와 충돌 시 Gull 을 죽임
/// </remarks>
public class BulletRay: MonoBehaviour 
{
	/// <summary>
	/// Until this is true, neither the ray nor trigger contacts do anything.
	/// </summary>
	public bool _isThrown = false;
	public int RayDistance = 10;

	void FixedUpdate()
	{
		if( _isThrown == true ){
			CastRay();
		}
	}

	void CastRay()
	{ 
		RaycastHit _hit;
		// The ray points away from the main camera, along the camera-to-projectile direction, for
		// RayDistance units.
		if(Physics.Raycast(transform.position, -(Camera.main.transform.position-transform.position).normalized, out _hit, RayDistance))
		{ 
			if(_hit.collider.tag == "Gull")
			{ 
				GullAI _hitedGull = _hit.collider.gameObject.GetComponent<GullAI>();
				// A gull already hit is ignored, and the projectile stays.
				if(_hitedGull.status != "hit"){
					_hitedGull.GetHit();
					DestroyThis();
				}
			} 
		} 
	} 

	void OnTriggerEnter(Collider _collidedObj)
	{
		if( _isThrown == true )
		{
			if ( _collidedObj.collider.tag == "Gull" ) 
			{ 
				GullAI _hitedGull = _collidedObj.gameObject.GetComponent<GullAI>();
				if(_hitedGull.status != "hit"){
					_hitedGull.GetHit();
					DestroyThis();
				}
			}
			if( _collidedObj.collider.tag == "SeaCollider" )
			{
				DestroyThis();
			}
		}
	}

	private void DestroyThis()
	{    
		Destroy(gameObject); 
	}
}
