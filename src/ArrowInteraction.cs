/*
 * On any collision, zeroes the rigidbody velocity and records the position, then Update pins the
 * object there on every later frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ArrowInteraction : MonoBehaviour
{
 public bool on = false;
 public Vector3 hitStuck;
 
 public void OnCollisionEnter()
 {
	 rigidbody.velocity = transform.TransformDirection(new Vector3(0,0,0));
	 hitStuck = transform.position;
	 on=true;
 }
 
 public void Update()
 {
	 if(on==true)
		 transform.position = hitStuck;
 }
 
 public void Main() {}
}
