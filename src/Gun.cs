/*
 * Aims this object at an enemy and broadcasts Fire to it and its children once it faces the target
 * closely enough. Update runs the search and aiming every second frame, and target is kept between
 * searches until it is cleared or moves out of range.
 */
using UnityEngine;
using System;

[Serializable]
public class Gun : MonoBehaviour {

public float attackRange	= 200.0f;
public GameObject target	= null;
public GameObject target2	= null;
/// <summary>
/// Frame counter; EnemyTracker runs when it reaches 2, so once every two frames.
/// </summary>
private int timer			= 0;
/// <summary>
/// Set inside the search loop, so it holds the distance to the last enemy iterated, not necessarily
/// to target.
/// </summary>
public float distance;


public void  Update (){
	
			if (distance > attackRange)
			{
				target = null;
			}			
			timer++;
			if(timer >= 2)
			{
				EnemyTracker();
				timer = 0;
			}

}

/// <summary>
/// Requires a non-null target; returns true only when the target is within range and the first
/// collider on the line from here belongs to the target's transform.
/// </summary>
public bool  CanSeeTarget (){
			if(Vector3.Distance(transform.position, target.transform.position) > attackRange)
			{
				return false;
			}
			
			RaycastHit hit = new RaycastHit();
			if(Physics.Linecast(transform.position, target.transform.position, out hit))
			    return hit.transform == target.transform;
			
			else
			    target = null;
			
			return false;

}
public void  EnemyTracker (){
			
			   // A new search happens only when there is no target or the current one has moved
			   // beyond attackRange.
			   if(target == null || Vector3.Distance(target.transform.position,transform.position) >attackRange)
				{
				  GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
				  target2 = null;
				  foreach(GameObject enemy in enemies)
				  {
				     distance = Vector3.Distance(enemy.transform.position,transform.position);
				  // Among enemies in range, target2 becomes the one with the lowest z. target2 is
				  // cleared before each search, so one that left the range is not kept.
				  if(distance < attackRange)
				   {
				   if(target2 == null)
				    	target2 = enemy;
				    else if(enemy.transform.position.z < target2.transform.position.z)
				    	target2 = enemy;
				   target = target2;
				   }
				  }	
			}
			
			if(target == null)
			 return;
			  Vector3 targetPostition = target.transform.position;
			  Quaternion dstRotation = Quaternion.LookRotation(targetPostition -transform.position, Vector3.up);
			  // The interpolation factor is Time.deltaTime * 50, so at a frame time of 0.02 it is
			  // 1 and the turn completes in one step.
			  transform.rotation = Quaternion.Slerp(transform.rotation,dstRotation, Time.deltaTime * 50);
			  
			  Vector3 fwd = transform.TransformDirection(Vector3.forward);
			  Vector3 targDir = target.transform.position - transform.position;
			  // Fire is broadcast on every check while the target is within 15 degrees of forward;
			  // any reload limit is up to the receivers of Fire.
			  if(Vector3.Angle(fwd,targDir) < 15.0f)
				{
					BroadcastMessage("Fire");
				}
			

}
public void Main (){}
}
