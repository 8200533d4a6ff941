/*
 * On start, damages every collider within explosionRadius, scaled by distance, and pushes every
 * rigidbody in range outward. It then runs its particle emitter for half a second and schedules
 * its own destruction after explosionTimeout.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Explosion : MonoBehaviour 
{
	public float explosionRadius = 5.0f ; 
	public  float explosionPower = 10.0f ; 
	public float explosionDamage =  100.0f ; 
	public float explosionTimeout =  2.0f ; 

	
	public IEnumerator Start () 
	{
	Vector3 explosionPos = transform.position ; 
	Collider[] hitColliders = Physics.OverlapSphere ( explosionPos , explosionRadius ) ;

	   foreach (Collider hit in hitColliders) {
	       Vector3 closestPoint = hit.ClosestPointOnBounds(explosionPos);
	       float distance = Vector3.Distance(closestPoint, explosionPos);
	   
	       // With radius 5 and damage 100, a closest point 2.5 away gives 1 - 0.5 = 0.5, so 50
	       // damage.
	       float hitPoints = 1.0f - Mathf.Clamp01(distance / explosionRadius);
	       hitPoints *= explosionDamage;
	   
	       hit.SendMessage("ApplyDamage", hitPoints, SendMessageOptions.DontRequireReceiver);
	   }
	   
	   Collider[] rigidbodyHitColliders = Physics.OverlapSphere (explosionPos, explosionRadius);
	   
	   foreach (Collider hit in rigidbodyHitColliders) {
	       if (hit.rigidbody)
	           hit.rigidbody.AddExplosionForce(explosionPower, explosionPos, explosionRadius, 3.0f);
	   }
	   
	   if ( particleEmitter ) {
	       particleEmitter.emit = true;
	       // Start is a coroutine, so this pauses only this routine; the Destroy below is reached
	       // after the half second, and with the defaults the object lasts about 2.5 seconds in
	       // all.
	       yield return new WaitForSeconds(0.5f);
	       particleEmitter.emit = false;
	   }
	   
	   Destroy(gameObject, explosionTimeout);
	}
	
	public void Main () {}
}
