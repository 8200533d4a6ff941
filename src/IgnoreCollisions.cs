using UnityEngine;
using System;

[Serializable]
public class IgnoreCollisions : MonoBehaviour {
/// <summary>
/// When this collider touches anything, later collisions with that same collider are turned off.
/// </summary>
public  void  OnCollisionEnter ( Collision collision  ){
			Physics.IgnoreCollision(((Component)collision.collider).collider, ((Component)this).collider);

}
public void Main (){}
}
