/*
 * Selects a tower on click. If no lightning tower is already selected, it tints this one green and
 * enables the LightningUpgradeGUI on its child named Launcher. A right click anywhere clears the
 * tint, the shared flag and that GUI, and Die removes the tower.
 */
using System;
using UnityEngine;

[System.Serializable]
public class LightningUpgrade : MonoBehaviour
{
 public object other;

 public void Awake()
 {
 	other = transform.Find("Launcher") as Transform;
 }
 
 public void OnMouseDown()
 {
	 if (LightningUpgradeGUI.isSelected == true)
	 {
	 }
	 else
	 {
	     renderer.material.color = Color.green;
	     ( ((Transform)other).GetComponent<LightningUpgradeGUI>() ).enabled = true;
	     LightningUpgradeGUI.isSelected = true;
	 }
 }
 
 public void Update ()
 {
   if (Input.GetMouseButtonDown (1))
   {
       renderer.material.color = new Color ( 1 , 1 , 1 , 1 );
       LightningUpgradeGUI.isSelected = false;
       ( ((Transform)other).GetComponent<LightningUpgradeGUI>() ).enabled = false;
   }
 }
 
 public void Die () //Sell this tower
 {
     transform.Translate(-200,0,0);
     Destroy(gameObject);
 }
 
 public void Main() {}
}
