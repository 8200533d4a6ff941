/*
 * Spawns a projectile when Fire arrives and the reload time has passed, choosing the prefab from
 * the UpgradeGUI towerLevel on this object, then setting its damage and forward velocity and
 * playing the shot sound.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Launcher : MonoBehaviour {

public Rigidbody[] projectiles;
public float initialSpeed   = 20.0f;
public float reloadTime	    = 0.5f;
public int damage = 10;
/// <summary>
/// Holds the earliest time of the next shot: firing at 10.0 with reloadTime 0.5 stores 10.5.
/// </summary>
private float lastShot	    = 0.0f;
public Rigidbody instantiatedProjectile;

public void  Fire (){
			if (Time.time > lastShot) {
			
			// towerLevel 1, 2 and 3 select projectiles[0], [1] and [2], so the array needs three
			// entries for a level-3 tower.
			if(RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(GetComponent(typeof(UpgradeGUI)), "towerLevel"), 1))
			{
			instantiatedProjectile = (Rigidbody)GameObject.Instantiate(projectiles[0], transform.position, transform.rotation);
			}
			if(RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(GetComponent(typeof(UpgradeGUI)), "towerLevel"), 2))
			{
			instantiatedProjectile = (Rigidbody)GameObject.Instantiate(projectiles[1], transform.position, transform.rotation);
			}
			if(RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(GetComponent(typeof(UpgradeGUI)), "towerLevel"), 3))
			{
			instantiatedProjectile = (Rigidbody)GameObject.Instantiate(projectiles[2], transform.position, transform.rotation);
			}
				// Calls DamageChanger on the projectile's Damager by name, passing the current
				// damage.
				UnityRuntimeServices.Invoke(instantiatedProjectile.GetComponent("Damager"), "DamageChanger", new object[]{damage}, typeof(MonoBehaviour));

				instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, initialSpeed));
				// Keeps the new projectile from colliding with its own tower's root collider.
				Physics.IgnoreCollision(instantiatedProjectile.collider, transform.root.collider.collider);

				if(!audio.isPlaying)
					audio.Play();
				lastShot = Time.time + reloadTime;

			}

}

/// <summary>
/// Changes only projectiles spawned afterwards; ones already in flight keep the damage they were
/// given.
/// </summary>
public void  UpgradeDamage ( int amount  ){
			damage=damage+amount;

}
public void Main (){}
}
