using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Placement preview for one tower type; it lives on the camera object together with GUI_Display.
/// </summary>
[System.Serializable]
public class ArrowTowerAttacher : MonoBehaviour
{
 public int cost = 10;
 
 public GameObject tTower;
 public GameObject pTower;
 private GameObject tempTower;
 private GameObject permTower;
 
 private RaycastHit hit;
 
 private GUI_Display otherScript;
 
 public void Awake()
 {
     // The preview is spawned parked off-map at (-100, 0, -100), and cancel or placement returns
     // it there.
     tempTower = (GameObject) UnityEngine.Object.Instantiate(tTower, new Vector3 ( -100, 0 , -100 ), Quaternion.identity);
     otherScript = (GUI_Display) GetComponent ( typeof (GUI_Display));
     // Static flag marking that a placement is in progress; it is cleared on either mouse button.
     GUI_Display.aTower = true;
 }
 
 public void Update ()
 { 
    tempTower.BroadcastMessage("enableVis");
	tempTower.renderer.enabled = true;
    Ray ray = camera.ScreenPointToRay (Input.mousePosition);
    // This first ray finds any collider, and its hit places the preview; the ground-only cast
    // below keeps no hit data.
    bool hitSomething = Physics.Raycast (ray, out hit, 2000f);
    int layerMask = 1 << 10; // only calculate the ground hit
    // Layer 10 counts as forbidden ground, so a hit here marks the spot as invalid.
    bool hitGround = Physics.Raycast (ray, 2000f, layerMask);
    
    // The preview only follows the mouse while the player can afford it. It sits 50 units out
    // along the surface normal of the first ray's hit.
    if ( hitSomething && otherScript.goldAmount >= cost)
    { 
        Vector3 temp = hit.point;
    	Vector3 temp2 = hit.normal;
    	tempTower.transform.position = (temp+(50f*temp2));
    }

    if (hitGround == true)
		tempTower.renderer.material.color = Color.red;
	else
		tempTower.renderer.material.color = new Color(1,1,1,1);


    if (Input.GetMouseButtonDown (0)) {
        // Clicks over layer 10 are ignored, and the tool stays active.
        if(!hitGround){
		    GUI_Display.aTower = false;
			// Placement is deferred so that GUI_Display can register a GUI button click first.
			StartCoroutine(TowerPlace());
        }
    }
    else if (Input.GetMouseButtonDown (1))
    {
		GUI_Display.aTower = false;
        tempTower.transform.position = new Vector3 ( -100, 0 , -100 );
        enabled = false;
    }
 }

 /// <summary>
 /// Hides the preview and its children whenever the tool is switched off.
 /// </summary>
 public void OnDisable()
 {
 	tempTower.renderer.enabled = false;
	tempTower.BroadcastMessage("disableVis");
 }
 
 public IEnumerator TowerPlace()
 {
	 // Waits 0.2 s, then checks buttonHit so that a click on a GUI button places no tower, and
	 // that the tool is still on, so that a second click or a cancel places none either.
	 yield return new WaitForSeconds (.2f);
	 // Gold is checked again because it may have changed during the wait.
	 if(enabled && otherScript.buttonHit==false)
		 if(otherScript.goldAmount >= cost)
		 {
			 permTower = (GameObject) UnityEngine.Object.Instantiate(pTower, tempTower.transform.position, tempTower.transform.rotation);
		     tempTower.transform.position = new Vector3 ( -100, 0 , -100 );
		     otherScript.MinusGold(cost);
		     enabled = false;
		 }

 }
 
 public void Main() {}
}
