/*
 * Places a purchased tower where the player clicks. A preview instance follows the mouse ray and
 * turns red over layer 10, where a click places nothing. A valid left click schedules TowerPlace,
 * and a right click cancels the tool. Both routes end by setting enabled to false, which makes
 * OnDisable hide the preview. The shared static GUI_Display.aTower is true while the tool is
 * active and is cleared as soon as a click or cancel is taken.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class FireTowerAttacher : MonoBehaviour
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
     tempTower = (GameObject) UnityEngine.Object.Instantiate(tTower, new Vector3 ( -100, 0 , -100 ), Quaternion.identity);
     otherScript = (GUI_Display) GetComponent ( typeof (GUI_Display));
     GUI_Display.aTower = true;
 }
 
 public void Update ()
 { 
    tempTower.BroadcastMessage("enableVis");
	tempTower.renderer.enabled = true;
    Ray ray = camera.ScreenPointToRay (Input.mousePosition);
    bool hitSomething = Physics.Raycast (ray, out hit, 2000f);
    int layerMask = 1 << 10; // only calculate the ground hit
    bool hitGround = Physics.Raycast (ray, 2000f, layerMask);
    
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
        if(!hitGround){
		    GUI_Display.aTower = false;
			StartCoroutine(TowerPlace());
        }
    }
    else if (Input.GetMouseButtonDown (1))
    {
		GUI_Display.aTower = false;
        tempTower.transform.position = new Vector3 ( -100, 0 , -100 );
        // Disabling stops Update, and any TowerPlace still waiting then finds enabled false, so a
        // cancel within 0.2 s of a click places nothing.
        enabled = false;
    }
 }

 public void OnDisable()
 {
 	tempTower.renderer.enabled = false;
	tempTower.BroadcastMessage("disableVis");
 }
 
 public IEnumerator TowerPlace()
 {
	 // After 0.2 s, placement needs the tool still on, no GUI click and enough gold.
	 yield return new WaitForSeconds (.2f);
	 if(enabled && otherScript.buttonHit==false)
		 if(otherScript.goldAmount >= cost)
		 {
			 permTower = (GameObject) UnityEngine.Object.Instantiate(pTower, tempTower.transform.position, tempTower.transform.rotation);
		     tempTower.transform.position = new Vector3 ( -100, 0 , -100 );
		     // Gold is spent only after the tower exists and the preview is parked.
		     otherScript.MinusGold(cost);
		     enabled = false;
		 }

 }
 
 public void Main() {}
}
