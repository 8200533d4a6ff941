/*
 * Handles selection of a tower that uses UpgradeGUI. A click when no such tower is selected tints
 * it green, enables the UpgradeGUI on its Launcher child and sets switchIt. switchIt makes OnGUI
 * draw a de-select box at one third of the screen width and height, and a right click or that
 * box's button undoes all three. Die removes the tower.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Upgrade : MonoBehaviour
{
 public object other;
 public GUISkin myGUISkin;
 public bool switchIt = false;

 public void Awake()
 {
 	other = transform.Find("Launcher") as Transform;
 }
 
 public void OnMouseDown()
 {
     // The static UpgradeGUI.isSelected blocks selecting a second tower until the first is
     // deselected.
     if (UpgradeGUI.isSelected == true)
     {
     }
     else
     {
	     switchIt = true;
	     renderer.material.color = Color.green;
	     ( ((Transform)other).GetComponent<UpgradeGUI>() ).enabled = true;
	     UpgradeGUI.isSelected = true;
     }
 }
 
 public void Update ()
 {
   if (Input.GetMouseButtonDown (1))
   {
     switchIt = false;	
     renderer.material.color = new Color ( 1 , 1 , 1 , 1 );
     UpgradeGUI.isSelected = false;
     ( ((Transform)other).GetComponent<UpgradeGUI>() ).enabled = false;
   }
 }
 
 public void Die () //Sell this tower
 {
     transform.Translate(-200,0,0);
     Destroy(gameObject);
 }
 
 public void OnGUI(){
 
 	GUI.skin = myGUISkin;
    if (switchIt == true){
    GUI.Box (new Rect (Screen.width/3,Screen.height/3,200,80), "");
    GUI.Label (new Rect (Screen.width/3,Screen.height/3,200,40), "\n        Right click to de-select this tower");
    bool reSelect = GUI.Button(new Rect (Screen.width/3,Screen.height/3+40,200,30), "Or click here to de-select");
    if( reSelect == true){
    	switchIt = false;
     	renderer.material.color = new Color ( 1 , 1 , 1 , 1 );
        UpgradeGUI.isSelected = false;
        ( ((Transform)other).GetComponent<UpgradeGUI>() ).enabled = false;
   }
}
}
 public void Main() {}
}
