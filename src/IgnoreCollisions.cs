/*
 * After a first contact, collisions between this collider and the one it touched are ignored.
 */
using UnityEngine;
using System;

[Serializable]
public class IgnoreCollisions : MonoBehaviour {
public  void  OnCollisionEnter ( Collision collision  ){
			Physics.IgnoreCollision(collision.collider.collider, collider);

}
public void Main (){}
}
